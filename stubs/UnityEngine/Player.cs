// Stand-in for Unity's player loop, not Unity: Awake and Start once on behaviours of active objects, then coroutines,
// frame by frame on a simulated clock, until nothing is left to play (or a bound of frames is reached).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Player
    {
        /// <summary>
        /// Play stops after MaxFrames frames; Unity plays until the app quits.
        /// </summary>
        const int MaxFrames = 10000;
        /// <summary>
        /// Time moves a fixed 1/30 s per frame here, not real time as in Unity.
        /// </summary>
        const float FrameTime = 1f / 30;
        internal static readonly List<MonoBehaviour> Behaviours = new List<MonoBehaviour>();
        static readonly List<Routine> routines = new List<Routine>();
        static float time;

        public static void Run()
        {
            for (int frame = 0; frame < MaxFrames && (routines.Count > 0 || Behaviours.Any(b => !b.started && Playing(b))); frame++)
            {
                // objects made during this frame, and coroutines started in it, play from the next one
                var behaviours = Behaviours.ToList();
                var waiting = routines.ToList();
                foreach (var behaviour in behaviours.Where(b => !b.awoken && Playing(b)))
                {
                    behaviour.awoken = true;
                    Call(behaviour, "Awake");
                }
                foreach (var behaviour in behaviours.Where(b => b.awoken && !b.started && Playing(b)))
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
                foreach (var routine in waiting.Where(r => r.Ready()))
                    if (!routine.Next())
                        routines.Remove(routine);
                time += FrameTime;
            }
        }

        internal static void StartRoutine(IEnumerator steps)
        {
            var routine = new Routine(steps);
            if (routine.Next())
                routines.Add(routine);
        }

        static bool Playing(MonoBehaviour behaviour) => !behaviour.gameObject.isAsset && behaviour.gameObject.activeInHierarchy;

        // private methods, as Unity calls them
        static void Call(MonoBehaviour behaviour, string message)
        {
            behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null)
                ?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
        }

        sealed class Routine
        {
            readonly IEnumerator steps;
            float until;

            public Routine(IEnumerator steps) => this.steps = steps;

            public bool Next()
            {
                if (!steps.MoveNext())
                    return false;
                if (steps.Current is WaitForSeconds wait)
                    until = time + wait.seconds;
                return true;
            }

            public bool Ready() => steps.Current switch
            {
                WaitForSeconds _ => time >= until,
                WWW www => www.isDone,
                _ => true,
            };
        }
    }
}
