// Stand-in for Unity's UI and event types (UnityEngine.UI, UnityEngine.Events), which cannot run
// here. Only the members that are called.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text { get; set; } = "";
    }

    public class Button : Behaviour
    {
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> calls = new List<UnityAction>();

        public void AddListener(UnityAction call) => calls.Add(call);

        public void Invoke()
        {
            foreach (UnityAction call in calls.ToArray())
                call();
        }

        /// <summary>A copy whose listeners on objects that remap names are bound to what it gives.</summary>
        internal UnityEvent copy(Func<object, object> remap)
        {
            var copy = new UnityEvent();
            foreach (UnityAction call in calls)
            {
                object target = remap(call.Target);
                copy.calls.Add(ReferenceEquals(target, call.Target) ? call : (UnityAction)Delegate.CreateDelegate(typeof(UnityAction), target, call.Method));
            }
            return copy;
        }
    }
}
