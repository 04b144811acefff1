// Stand-in for Unity's UI and events (namespaces UnityEngine.UI, UnityEngine.Events), not Unity: only what the scripts call.
using UnityEngine.Events;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        UnityAction calls;

        public void AddListener(UnityAction call) => calls += call;

        public void Invoke() => calls?.Invoke();
    }
}

namespace UnityEngine.UI
{
    public class Button : Component
    {
        public UnityEvent onClick { get; } = new UnityEvent();
    }

    public class Text : Component
    {
        public string text { get; set; } = "";
        /// <summary>
        /// Starts all zero here; Unity's default colour is white.
        /// </summary>
        public Color color { get; set; }
    }

    public class Image : Component
    {
        public Sprite sprite { get; set; }
        public RectTransform rectTransform => (RectTransform)transform;
    }
}
