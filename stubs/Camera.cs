// Stand-in for the Unity engine (Camera, Physics, Collider, RaycastHit, Screen): not the real
// engine. No rendering; the projection is real, and a ray hits the object the host points at.
using System;
using System.Linq;

namespace UnityEngine
{
    [Flags]
    public enum DepthTextureMode { None = 0, Depth = 1 }

    public sealed class Camera : Behaviour
    {
        public float fieldOfView = 60;
        public DepthTextureMode depthTextureMode;

        public static Camera main
        {
            get
            {
                foreach (GameObject go in StandInHost.scene.ToList())
                {
                    if (go.tag != "MainCamera" || !go.activeInHierarchy) continue;
                    Camera camera = go.GetComponent<Camera>();
                    if (camera != null && camera.enabled) return camera;
                }
                return null;
            }
        }

        float focal { get { return Screen.height / 2f / (float)Math.Tan(fieldOfView * Math.PI / 360); } }

        public Ray ScreenPointToRay(Vector3 pos)
        {
            Vector3 local = new Vector3(pos.x - Screen.width / 2f, pos.y - Screen.height / 2f, focal);
            return new Ray(transform.position, transform.rotation * local);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            if (Math.Abs(local.z) < 1e-5f) local.z = 1e-5f;
            return new Vector3(Screen.width / 2f + local.x * focal / local.z, Screen.height / 2f + local.y * focal / local.z, local.z);
        }
    }

    public static class Screen
    {
        public static int width = 1920;
        public static int height = 1080;
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider { }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public Transform transform { get { return collider.transform; } }
    }

    public static class Physics
    {
        /// <summary>Hits the object the host points at, when it is active and has an enabled collider:
        /// blank art has no shape to intersect.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            GameObject target = StandInHost.pointedObject;
            if (!target || !target.activeInHierarchy) return false;
            Collider collider = target.GetComponents<Collider>().FirstOrDefault(c => c.enabled);
            if (collider == null) return false;
            hitInfo.collider = collider;
            return true;
        }
    }
}
