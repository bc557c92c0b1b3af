// A plain stand-in for the Unity engine: only the members DimFlares calls.
global using Vector3 = System.Numerics.Vector3;
global using Mathf = System.Math;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform
    {
        public Vector3 position;
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component { }

    public class LensFlare : Component
    {
        public float brightness;
    }

    public class Camera : Component
    {
        /// <summary>
        /// Settable here; Unity's Camera.main is read-only and finds an enabled camera tagged
        /// MainCamera.
        /// </summary>
        public static Camera main;
    }

    public class GameObject
    {
        public Transform transform = new Transform();
        private List<Component> components = new();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
    }
}
