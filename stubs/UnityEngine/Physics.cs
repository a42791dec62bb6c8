// Stand-in for Unity's physics and camera: not the engine. There is no simulation; a ray meets
// each enabled collider of an active object as a unit box around its position, and Camera.main is
// the enabled camera tagged MainCamera.
using System;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider
    {
    }

    public class MeshCollider : Collider
    {
    }

    public class CapsuleCollider : Collider
    {
    }

    public class CharacterController : Collider
    {
    }

    public class Rigidbody : Component
    {
        public bool useGravity { get; set; } = true;
        public float mass { get; set; } = 1;
        public bool isKinematic { get; set; }
        public Vector3 velocity { get; set; }
    }

    public struct ContactPoint
    {
    }

    /// <summary>
    /// The host builds one for OnCollisionEnter: the other object, touching at one point.
    /// </summary>
    public class Collision
    {
        public Collision(GameObject other)
        {
            gameObject = other;
            contacts = new[] { new ContactPoint() };
        }

        public GameObject gameObject { get; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public ContactPoint[] contacts { get; }
    }

    public struct LayerMask
    {
        public int value;

        public static implicit operator int(LayerMask mask)
        {
            return mask.value;
        }

        public static implicit operator LayerMask(int value)
        {
            return new LayerMask { value = value };
        }
    }

    public struct Ray
    {
        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction.normalized;
        }

        public Vector3 origin { get; }
        public Vector3 direction { get; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
    }

    public static class Physics
    {
        /// <summary>
        /// Every layer but Ignore Raycast (2), as in Unity.
        /// </summary>
        const int DefaultRaycastLayers = ~(1 << 2);

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            return Raycast(ray, out hitInfo, maxDistance, DefaultRaycastLayers);
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = new RaycastHit();
            float nearest = float.MaxValue;
            foreach (GameObject go in Host.objects.ToArray())
            {
                if (!go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0)
                {
                    continue;
                }
                Collider c = go.GetComponent<Collider>();
                if (c == null || !c.enabled)
                {
                    continue;
                }
                float d = Enter(ray, go.transform.position);
                if (d <= maxDistance && d < nearest)
                {
                    nearest = d;
                    hitInfo.collider = c;
                }
            }
            return hitInfo.collider != null;
        }

        /// <summary>
        /// Distance along the ray to a unit box around the centre, or infinity when it misses.
        /// </summary>
        static float Enter(Ray ray, Vector3 centre)
        {
            float near = 0;
            float far = float.MaxValue;
            float[] origin = { ray.origin.x, ray.origin.y, ray.origin.z };
            float[] dir = { ray.direction.x, ray.direction.y, ray.direction.z };
            float[] mid = { centre.x, centre.y, centre.z };
            for (int i = 0; i < 3; i++)
            {
                float low = mid[i] - 0.5f;
                float high = mid[i] + 0.5f;
                if (Math.Abs(dir[i]) < 1e-6f)
                {
                    if (origin[i] < low || origin[i] > high)
                    {
                        return float.PositiveInfinity;
                    }
                    continue;
                }
                float t1 = (low - origin[i]) / dir[i];
                float t2 = (high - origin[i]) / dir[i];
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
            }
            return near <= far ? near : float.PositiveInfinity;
        }
    }

    public class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                foreach (GameObject go in Host.objects.ToArray())
                {
                    Camera c = go.GetComponent<Camera>();
                    if (go.tag == "MainCamera" && go.activeInHierarchy && c != null && c.enabled)
                    {
                        return c;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// The point z units ahead of the camera; the stand-in has no view size, so x and y are
        /// taken as the centre.
        /// </summary>
        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            return transform.position + transform.forward * position.z;
        }
    }
}
