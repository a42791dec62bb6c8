// Stand-in for Unity's Transform: not the engine. Position and rotation are kept local to the
// parent, so children follow it; there is no scale.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Stores only the local pose and works out the world pose from the parent chain on every read.
    /// SetParent reads the world pose before it relinks and writes it back only when
    /// worldPositionStays is true.
    /// </summary>
    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentValue;

        public Vector3 localPosition { get; set; }

        public Quaternion localRotation { get; set; } = Quaternion.identity;

        public Vector3 position
        {
            get { return parentValue == null ? localPosition : parentValue.position + parentValue.rotation * localPosition; }
            set { localPosition = parentValue == null ? value : Quaternion.Inverse(parentValue.rotation) * (value - parentValue.position); }
        }

        public Quaternion rotation
        {
            get { return parentValue == null ? localRotation : parentValue.rotation * localRotation; }
            set { localRotation = parentValue == null ? value : Quaternion.Inverse(parentValue.rotation) * value; }
        }

        public Vector3 forward
        {
            get { return rotation * Vector3.forward; }
        }

        /// <summary>
        /// Setting the parent keeps the world position and rotation.
        /// </summary>
        public Transform parent
        {
            get { return parentValue; }
            set { SetParent(value, true); }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            Vector3 worldPosition = position;
            Quaternion worldRotation = rotation;
            parentValue?.children.Remove(this);
            parentValue = newParent;
            newParent?.children.Add(this);
            if (worldPositionStays)
            {
                position = worldPosition;
                rotation = worldRotation;
            }
        }

        public void Rotate(Vector3 eulers)
        {
            localRotation = Quaternion.Normalize(localRotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z));
        }

        public void Rotate(Vector3 axis, float angle)
        {
            localRotation = Quaternion.Normalize(localRotation * Quaternion.AngleAxis(angle, axis));
        }
    }
}
