// Stand-in for Unity's engine (namespace UnityEngine), not Unity: only the members the scripts call.
// What the real host would do outside the app is printed, one line each.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using UnityEngine.UI;

namespace UnityEngine
{
    /// <summary>
    /// Instantiate here builds a new object from the prefab's script name, so field values set on
    /// the original are not carried over; Unity clones the original with its components and their
    /// values.
    /// </summary>
    public class Object
    {
        public string name { get; set; }

        public static T Instantiate<T>(T original) where T : Object => (T)original.Copy();

        internal virtual Object Copy() => throw new NotSupportedException("only prefabs are instantiated here");
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        internal string prefab;   // the script a prefab carries
        internal bool isAsset;    // a loaded prefab: not played

        public GameObject(string name)
        {
            this.name = name;
            // Every object gets a RectTransform here, even one that is not part of a UI; in Unity
            // only UI objects have one, and other objects have a plain Transform.
            transform = AddComponent<RectTransform>();
        }

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value) => activeSelf = value;

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour)
                Player.Behaviours.Add(behaviour);
            return component;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        internal override Object Copy() => Resources.MakePrefab(prefab, false);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }
        public int childCount => children.Count;

        public Transform GetChild(int index) => children[index];

        public void SetParent(Transform newParent)
        {
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 offsetMin { get; set; }
        public Vector2 offsetMax { get; set; }
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken, started;

        public void StartCoroutine(System.Collections.IEnumerator routine) => Player.StartRoutine(routine);
    }

    public record struct Vector2(float x, float y);

    public record struct Color(float r, float g, float b, float a)
    {
        public static Color red => new Color(1, 0, 0, 1);
        public static Color white => new Color(1, 1, 1, 1);
    }

    public class TextAsset : Object
    {
        public string text { get; internal set; }
    }

    public class Sprite : Object
    {
    }

    // Reads under the output's Resources/ folder: <path>.txt, <path>.png, <path>.prefab.
    public static class Resources
    {
        public static Object Load(string path, Type type)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path)
                + (type == typeof(TextAsset) ? ".txt" : type == typeof(Sprite) ? ".png" : ".prefab");
            if (!File.Exists(file))
                return null;
            if (type == typeof(TextAsset))
                return new TextAsset { name = Path.GetFileName(path), text = File.ReadAllText(file) };
            // The Sprite carries only its name here and no image data, unlike the Unity asset it
            // imitates.
            if (type == typeof(Sprite))
                return new Sprite { name = Path.GetFileName(path) };
            return MakePrefab(File.ReadAllText(file).Trim(), true);
        }

        // A prefab is a one-line file naming its script; each public Text, Image and Button field gets a child of its own.
        internal static GameObject MakePrefab(string script, bool asset)
        {
            var prefab = new GameObject(script) { prefab = script, isAsset = asset };
            var behaviour = prefab.AddComponent(Type.GetType(script + ", Assembly-CSharp", true));
            foreach (var field in behaviour.GetType().GetFields())
            {
                if (field.FieldType != typeof(Text) && field.FieldType != typeof(Image) && field.FieldType != typeof(Button))
                    continue;
                var child = new GameObject(field.Name);
                child.transform.SetParent(prefab.transform);
                field.SetValue(behaviour, child.AddComponent(field.FieldType));
            }
            return prefab;
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live in memory for one process and are never written out, unlike Unity, which
        /// keeps PlayerPrefs between runs of the app.
        /// </summary>
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public static bool HasKey(string key) => values.ContainsKey(key);

        public static void SetString(string key, string value) => values[key] = value;
    }

    public static class Application
    {
        public static void LoadLevel(string name) => Console.WriteLine("LoadLevel " + name);

        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);

        public static void Quit() => Console.WriteLine("Quit");
    }

    public static class Screen
    {
        /// <summary>
        /// Does nothing here, whereas Unity changes the window or screen resolution.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    // A real HTTP GET; HttpClient honours http_proxy.
    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        readonly Task download;

        public WWW(string url) => download = Get(url);

        public string text { get; private set; }
        public string error { get; private set; }

        // waits a little for the download, so that the frames don't spin while it runs
        internal bool isDone => download.Wait(10);

        async Task Get(string url)
        {
            try
            {
                using var answer = await client.GetAsync(url);
                text = await answer.Content.ReadAsStringAsync();
                if (!answer.IsSuccessStatusCode)
                    error = (int)answer.StatusCode + " " + answer.ReasonPhrase;
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }
    }
}
