// Stand-in for UnityEngine.Transform (Unity itself cannot be had here). localPosition is kept and
// position is the parent's position plus it; rotation is kept as Euler angles. GetChild makes a
// child the scene does not hold. Left out: world rotation and scale, matrices and the rest.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);
        public Vector3 localEulerAngles;

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.position + localPosition;
            set => localPosition = parent == null ? value : value - parent.position;
        }

        public Quaternion localRotation
        {
            get => Quaternion.Euler(localEulerAngles);
            set => localEulerAngles = value.eulerAngles;
        }

        /// <summary>Setting it keeps localPosition.</summary>
        public Transform parent
        {
            get => parentTransform;
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        public Transform GetChild(int index)
        {
            while (children.Count <= index)
                new GameObject(name + " child " + children.Count, gameObject.prefab).transform.parent = this;
            return children[index];
        }

        public void Rotate(Vector3 eulers) => localEulerAngles = localEulerAngles + eulers;
    }
}
