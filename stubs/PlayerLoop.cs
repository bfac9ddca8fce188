// Stand-in for the Unity engine's player loop (UnityEngine), which cannot run here. The host
// (example/ or the tests) calls it: each frame, Start once, then Update, then due Invoke calls and
// coroutines. Game time moves on by a fixed step a frame, with no waiting on the clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime => 0.02f;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class Coroutine
    {
        internal Component owner;
        internal IEnumerator routine;
        internal float resumeAt;
        internal int frame;
    }

    public static class PlayerLoop
    {
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly HashSet<object> started = new HashSet<object>(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static int frames;

        public static void Frame()
        {
            frames++;
            Time.time += Time.deltaTime;
            foreach (MonoBehaviour behaviour in running())
                if (behaviour.isActiveAndEnabled && started.Add(behaviour))
                    send(behaviour, "Start");
            foreach (MonoBehaviour behaviour in running())
                if (behaviour.isActiveAndEnabled && started.Contains(behaviour))
                    send(behaviour, "Update");
            foreach (Coroutine coroutine in coroutines.ToArray())
                if (coroutine.frame < frames && coroutine.resumeAt <= Time.time)
                    resume(coroutine);
        }

        /// <summary>Runs frames until that much game time has passed.</summary>
        public static void Run(float seconds)
        {
            for (float end = Time.time + seconds; Time.time < end;)
                Frame();
        }

        /// <summary>Destroys every object, as loading another scene does.</summary>
        public static void Unload()
        {
            foreach (GameObject gameObject in GameObject.all.ToArray())
                if (!gameObject.destroyed)
                    Object.Destroy(gameObject);
            coroutines.Clear();
            started.Clear();
        }

        static MonoBehaviour[] running() =>
            GameObject.all.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToArray();

        internal static Coroutine start(Component owner, IEnumerator routine)
        {
            var coroutine = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(coroutine);
            resume(coroutine);
            return coroutine;
        }

        static void resume(Coroutine coroutine)
        {
            if (coroutine.owner.destroyed || !coroutine.routine.MoveNext())
            {
                coroutines.Remove(coroutine);
                return;
            }
            coroutine.frame = frames;
            coroutine.resumeAt = coroutine.routine.Current is WaitForSeconds wait ? Time.time + wait.seconds : 0;
        }

        /// <summary>Calls the component's method of that name, private ones too; false if it has none.</summary>
        internal static bool send(Component target, string methodName, object value = null)
        {
            Type type = target.GetType();
            if (!methods.TryGetValue((type, methodName), out MethodInfo method))
                methods[(type, methodName)] = method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length <= 1);
            if (method == null)
                return false;
            ParameterInfo[] parameters = method.GetParameters();
            object[] arguments = parameters.Length == 0 ? null : new[] { value ?? (parameters[0].HasDefaultValue ? parameters[0].DefaultValue : null) };
            method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, arguments, null);
            return true;
        }
    }
}
