// Stand-in for the Unity engine (Transform, RectTransform): not the real engine. Local pose,
// parent chain and world pose as Unity computes them.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Transform parentValue;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition = Vector3.zero;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Transform parent
        {
            get { return parentValue; }
            set { SetParent(value); }
        }

        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }
        public IEnumerator GetEnumerator() { return children.ToList().GetEnumerator(); }

        public void SetParent(Transform newParent)
        {
            // World position and rotation are kept but world scale is not, unlike Unity's
            // SetParent, which keeps world scale too as far as it can.
            Vector3 p = position;
            Quaternion r = rotation;
            setParentLocal(newParent);
            position = p;
            rotation = r;
        }

        internal void setParentLocal(Transform newParent)
        {
            if (parentValue != null) parentValue.children.Remove(this);
            parentValue = newParent;
            if (newParent != null) newParent.children.Add(this);
        }

        public void SetSiblingIndex(int index)
        {
            // A root object keeps its place here, unlike Unity, which reorders it among the
            // scene's root objects.
            if (parentValue == null) return;
            parentValue.children.Remove(this);
            parentValue.children.Insert(Mathf.Clamp(index, 0, parentValue.children.Count), this);
        }

        public Vector3 position
        {
            get { return parentValue == null ? localPosition : parentValue.TransformPoint(localPosition); }
            set { localPosition = parentValue == null ? value : parentValue.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return parentValue == null ? localRotation : parentValue.rotation * localRotation; }
            set { localRotation = parentValue == null ? value : Quaternion.Inverse(parentValue.rotation) * value; }
        }

        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }
        public Vector3 forward { get { return rotation * Vector3.forward; } }
        public Vector3 right { get { return rotation * Vector3.right; } }

        public Vector3 lossyScale
        {
            get { return parentValue == null ? localScale : Vector3.Scale(parentValue.lossyScale, localScale); }
        }

        public Vector3 TransformPoint(Vector3 p)
        {
            return position + rotation * Vector3.Scale(lossyScale, p);
        }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 s = lossyScale;
            Vector3 local = Quaternion.Inverse(rotation) * (p - position);
            return new Vector3(s.x == 0 ? 0 : local.x / s.x, s.y == 0 ? 0 : local.y / s.y, s.z == 0 ? 0 : local.z / s.z);
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);
        }

        /// <summary>Finds a child by name, or by a path "a/b", inactive ones too. A blank scene makes up a
        /// child it lacks.</summary>
        public Transform Find(string n)
        {
            Transform t = this;
            foreach (string part in n.Split('/'))
            {
                Transform next = t.children.FirstOrDefault(c => c.gameObjectValue.name == part);
                // Unity's Find gives null for a missing child, and here a child is made up only in
                // a blank scene.
                if (next == null && StandInHost.blankScene) next = StandInHost.blank(part, t).transformValue;
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        internal void copyPose(Transform other)
        {
            localPosition = other.localPosition;
            localRotation = other.localRotation;
            localScale = other.localScale;
        }

        internal void moveTo(Transform other)
        {
            other.gameObjectValue = gameObjectValue;
            other.copyPose(this);
            if (parentValue != null)
            {
                int index = parentValue.children.IndexOf(this);
                parentValue.children[index] = other;
                other.parentValue = parentValue;
            }
            foreach (Transform child in children)
            {
                child.parentValue = other;
                other.children.Add(child);
            }
            children.Clear();
        }
    }

    public sealed class RectTransform : Transform
    {
        /// <summary>
        /// These are plain fields, and setting them moves or resizes nothing, unlike in Unity.
        /// </summary>
        public Vector2 anchorMin, anchorMax, pivot, offsetMin, offsetMax, anchoredPosition, sizeDelta;
    }
}
