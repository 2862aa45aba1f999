// Stand-in for the Unity engine (UnityEngine.GameObject): not the real engine. Objects of the
// loaded scene live in StandInHost.scene; a blank scene makes up objects that its art would hold.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal Transform transformValue;
        internal readonly List<Component> components = new List<Component>();
        bool active = true;
        /// <summary>
        /// Any string is accepted as a tag here, while Unity throws for a tag that is not defined
        /// in the project.
        /// </summary>
        public string tag = "Untagged";

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            transformValue = new Transform();
            transformValue.gameObjectValue = this;
            components.Add(transformValue);
            if (inScene) StandInHost.scene.Add(this);
        }

        public Transform transform { get { return transformValue; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = transformValue; t != null; t = t.parentValue)
                    if (!t.gameObjectValue.active) return false;
                return !destroyed;
            }
        }

        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            if (value && activeInHierarchy) StandInHost.awakeTree(this);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            if (typeof(RectTransform).IsAssignableFrom(type) || type.Namespace == "UnityEngine.UI") useRectTransform();
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObjectValue = this;
            component.name = name;
            components.Add(component);
            if (activeInHierarchy && !StandInHost.loading) StandInHost.awake(component);
            return component;
        }

        internal void useRectTransform()
        {
            if (transformValue is RectTransform) return;
            RectTransform rect = new RectTransform();
            transformValue.moveTo(rect);
            components[components.IndexOf(transformValue)] = rect;
            transformValue = rect;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T found) return found;
            return default(T);
        }

        public T[] GetComponents<T>()
        {
            return components.OfType<T>().ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            T[] found = GetComponentsInChildren<T>();
            return found.Length > 0 ? found[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            List<T> result = new List<T>();
            collect(result, includeInactive);
            return result.ToArray();
        }

        void collect<T>(List<T> result, bool includeInactive)
        {
            if (!includeInactive && !active) return;
            result.AddRange(components.OfType<T>());
            foreach (Transform child in transformValue.children)
                child.gameObjectValue.collect(result, includeInactive);
        }

        /// <summary>Finds an active object by name, or by a path "a/b" from a root object.</summary>
        public static GameObject Find(string name)
        {
            string[] parts = name.Split('/');
            foreach (GameObject go in StandInHost.scene.ToList())
            {
                if (go.transformValue.parentValue != null && parts.Length > 1) continue;
                if (parts.Length == 1)
                {
                    if (go.name == name && go.activeInHierarchy) return go;
                    continue;
                }
                if (go.name != parts[0]) continue;
                Transform t = go.transformValue.Find(string.Join("/", parts.Skip(1)));
                if (t != null && t.gameObjectValue.activeInHierarchy) return t.gameObjectValue;
            }
            // When nothing matches in a blank scene, this stub makes up the object, and the root
            // of its path if needed, instead of giving null as Unity does. A name that some object
            // already has still gives null.
            if (!StandInHost.blankScene || StandInHost.scene.Any(go => go.name == parts[parts.Length - 1])) return null;
            GameObject root = StandInHost.scene.FirstOrDefault(go => go.name == parts[0] && go.transformValue.parentValue == null)
                ?? StandInHost.blank(parts[0], null);
            return parts.Length == 1 ? root : root.transformValue.Find(string.Join("/", parts.Skip(1))).gameObjectValue;
        }

        internal GameObject copy(Transform parent)
        {
            GameObject clone = new GameObject(name + (parent == null ? "(Clone)" : ""), true);
            clone.active = active;
            clone.tag = tag;
            if (transformValue is RectTransform) clone.useRectTransform();
            clone.transformValue.copyPose(transformValue);
            if (parent != null) clone.transformValue.setParentLocal(parent);
            foreach (Component c in components)
            {
                if (c is Transform) continue;
                Component copy = c.cloneFor(clone);
                clone.components.Add(copy);
            }
            foreach (Transform child in transformValue.children.ToList())
                child.gameObjectValue.copy(clone.transformValue);
            if (parent == null && clone.activeInHierarchy && !StandInHost.loading) StandInHost.awakeTree(clone);
            return clone;
        }

        internal void destroy()
        {
            foreach (Transform child in transformValue.children.ToList())
                child.gameObjectValue.destroy();
            foreach (Component c in components.ToList())
            {
                StandInHost.destroyed(c);
                c.destroyed = true;
            }
            transformValue.setParentLocal(null);
            StandInHost.scene.Remove(this);
            destroyed = true;
        }
    }
}
