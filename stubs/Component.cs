// Stand-in for the Unity engine (Component, Behaviour, MonoBehaviour, attributes): not the real
// engine. StandInHost runs the life cycle (Awake, Start, Update, OnDestroy) and the coroutines.
using System;
using System.Collections;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject gameObjectValue;

        public GameObject gameObject { get { return gameObjectValue; } }
        public Transform transform { get { return gameObjectValue.transformValue; } }
        /// <summary>
        /// Any string is taken as a tag in this stub, while Unity throws when a tag is not defined
        /// in the project.
        /// </summary>
        public string tag { get { return gameObjectValue.tag; } set { gameObjectValue.tag = value; } }

        public T GetComponent<T>() { return gameObjectValue.GetComponent<T>(); }
        public T[] GetComponents<T>() { return gameObjectValue.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return gameObjectValue.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return gameObjectValue.GetComponentsInChildren<T>(includeInactive); }

        internal virtual Component cloneFor(GameObject owner)
        {
            Component copy = (Component)MemberwiseClone();
            copy.gameObjectValue = owner;
            return copy;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
        public bool isActiveAndEnabled { get { return enabled && gameObjectValue.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(this, routine);
            StandInHost.coroutines.Add(coroutine);
            coroutine.step();
            return coroutine;
        }

        internal override Component cloneFor(GameObject owner)
        {
            MonoBehaviour copy = (MonoBehaviour)base.cloneFor(owner);
            copy.awoken = copy.started = false;
            return copy;
        }
    }

    public class YieldInstruction { }

    public class CustomYieldInstruction
    {
        public virtual bool keepWaiting { get { return false; } }
    }

    /// <summary>A running coroutine: yielded nulls wait a frame, nested enumerators run to their end, and a
    /// CustomYieldInstruction (WWW) waits until it is done.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        readonly MonoBehaviour owner;
        readonly System.Collections.Generic.Stack<IEnumerator> stack = new System.Collections.Generic.Stack<IEnumerator>();
        object waitingFor;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            stack.Push(routine);
        }

        internal void step()
        {
            if (done) return;
            // A coroutine whose object is inactive only pauses here and resumes once the object is
            // active again; Unity stops it for good when the object is deactivated.
            if (!owner || !owner.gameObject.activeInHierarchy) { done = !owner; return; }
            if (waitingFor is CustomYieldInstruction wait && wait.keepWaiting) return;
            if (waitingFor is Coroutine inner && !inner.done) return;
            waitingFor = null;
            while (stack.Count > 0)
            {
                IEnumerator top = stack.Peek();
                if (!top.MoveNext()) { stack.Pop(); continue; }
                object value = top.Current;
                if (value is IEnumerator nested) { stack.Push(nested); continue; }
                if (value is CustomYieldInstruction wait2 && !wait2.keepWaiting) continue;
                waitingFor = value;
                return;
            }
            done = true;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute { }
}
