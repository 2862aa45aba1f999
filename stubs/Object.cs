// Stand-in for the Unity engine (UnityEngine.Object): not the real engine. It keeps Unity's null
// rules: a destroyed object compares equal to null and is false as a bool.
using System;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static implicit operator bool(Object exists)
        {
            return !ReferenceEquals(exists, null) && !exists.destroyed;
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = !x, yNull = !y;
            if (xNull || yNull) return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public override bool Equals(object other)
        {
            // A destroyed object is not Equals(null) here, unlike Unity, where it is.
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            // This gives only the name, while Unity adds the type in brackets.
            return name;
        }

        public static Object Instantiate(Object original)
        {
            GameObject go = original as GameObject;
            if (go != null) return go.copy(null);
            Object copy = (Object)original.MemberwiseClone();
            copy.destroyed = false;
            return copy;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject root in StandInHost.scene.ToList())
            {
                T found = root.activeSelf ? root.GetComponentInChildren<T>() : null;
                if (found) return found;
            }
            return null;
        }
    }
}
