// Stand-in for Unity: an object of the scene, with its components; the scene's objects are kept here.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Each created object joins a shared list that Find scans by exact name, unlike Unity, which
    /// also accepts '/' hierarchy paths.
    /// </summary>
    public class GameObject : Object
    {
        internal static List<GameObject> all = new List<GameObject>();

        List<Component> components = new List<Component>();

        public bool activeSelf { get; private set; }

        public Transform transform { get; private set; }

        public GameObject(string name)
        {
            this.name = name;
            activeSelf = true;
            transform = AddComponent<Transform>();
            all.Add(this);
        }

        public static GameObject Find(string name)
        {
            return all.Find(gameObject => gameObject.activeSelf && gameObject.name == name);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)components.Find(component => component is T);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }
}
