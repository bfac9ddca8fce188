// Stand-in for the Unity engine (UnityEngine), which cannot run here: the scene's objects, their
// components and transforms. Only the members that the scripts, the scene and the tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b) => ReferenceEquals(a, b) || (a is null || a.destroyed) && (b is null || b.destroyed);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => other is Object o ? this == o : other is null && destroyed;
        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// Clones the object with its children and components; fields and UnityEvent listeners
        /// that referred inside the original point at the clones.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation, Transform parent)
        {
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject clone = copy(original, map);
            clone.name = original.name + "(Clone)";
            Func<object, object> remap = value => value != null && map.TryGetValue(value, out object mapped) ? mapped : value;
            foreach (var pair in map)
            {
                if (!(pair.Key is Component) || pair.Key is Transform)
                    continue;
                for (Type type = pair.Key.GetType(); type != typeof(Component); type = type.BaseType)
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object value = field.GetValue(pair.Key);
                        // Every instance field down to Component is copied, private ones included,
                        // while Unity copies only serialized fields and leaves the rest at their
                        // defaults.
                        field.SetValue(pair.Value, value is Events.UnityEvent e ? e.copy(remap) : remap(value));
                    }
            }
            clone.transform.SetParent(parent);
            clone.transform.position = position;
            return clone;
        }

        static GameObject copy(GameObject original, Dictionary<object, object> map)
        {
            // The clone's scripts get no Awake or OnEnable here, unlike Unity, which calls them at
            // once for an active clone.
            var clone = new GameObject(original.name) { activeSelf = original.activeSelf };
            map[original] = clone;
            map[original.transform] = clone.transform;
            clone.transform.localScale = original.transform.localScale;
            foreach (Component component in original.components)
                if (!(component is Transform))
                    map[component] = clone.AddComponent(component.GetType());
            foreach (Transform child in original.transform.children)
                copy(child.gameObject, map).transform.SetParent(clone.transform);
            return clone;
        }

        public static void Destroy(Object obj)
        {
            // Destruction here is immediate and sends no OnDisable or OnDestroy, and a component
            // passed in throws on this cast. Unity defers destruction to the end of the frame,
            // sends both messages and can destroy a single component.
            var gameObject = (GameObject)obj;
            foreach (Transform child in gameObject.transform.children.ToArray())
                Destroy(child.gameObject);
            gameObject.transform.SetParent(null);
            GameObject.all.Remove(gameObject);
            gameObject.destroyed = true;
            foreach (Component component in gameObject.components)
                component.destroyed = true;
        }

        public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();

        public static T[] FindObjectsOfType<T>(bool includeInactive = false) where T : Object =>
            GameObject.all.Where(g => includeInactive || g.activeInHierarchy).SelectMany(g => g.components.OfType<T>()).ToArray();
    }

    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();

        public Transform transform { get; }
        public GameObject gameObject => this;
        public bool activeSelf { get; internal set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public GameObject(string name)
        {
            this.name = name;
            // Every object gets a RectTransform, so GetComponent<RectTransform> finds it.
            transform = (Transform)AddComponent(typeof(RectTransform));
            all.Add(this);
        }

        public static GameObject Find(string name) => all.FirstOrDefault(g => g.name == name && g.activeInHierarchy);

        public void SetActive(bool value)
        {
            Behaviour[] behaviours = GetComponentsInChildren<Behaviour>(true);
            bool[] was = behaviours.Select(b => b.isActiveAndEnabled).ToArray();
            activeSelf = value;
            for (int i = 0; i < behaviours.Length; i++)
                if (behaviours[i].isActiveAndEnabled != was[i])
                    PlayerLoop.send(behaviours[i], was[i] ? "OnDisable" : "OnEnable");
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            // No Awake or OnEnable is sent on adding a component, unlike Unity, which calls them
            // at once on an active object. Here a script first runs through the player loop's
            // Start.
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>The components on this object and its children, depth first; active ones only unless asked.</summary>
        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var found = new List<T>();
            if (includeInactive || activeInHierarchy)
            {
                found.AddRange(components.OfType<T>());
                foreach (Transform child in transform.children)
                    found.AddRange(child.gameObject.GetComponentsInChildren<T>(includeInactive));
            }
            return found.ToArray();
        }

        /// <summary>Calls the method of that name, private ones too, on each MonoBehaviour of the object.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            bool received = false;
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToArray())
                received |= PlayerLoop.send(behaviour, methodName, value);
            if (!received)
                Debug.LogError(string.Format("SendMessage {0} has no receiver!", methodName));
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public void SendMessage(string methodName, object value = null) => gameObject.SendMessage(methodName, value);
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform _parent;

        public Vector3 position { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
        public Transform parent => _parent;
        public int childCount => children.Count;

        public Transform GetChild(int index) => children[index];

        public void SetParent(Transform parent)
        {
            _parent?.children.Remove(this);
            _parent = parent;
            parent?.children.Add(this);
        }

        public void Translate(Vector3 translation) => position += translation;
    }

    public class RectTransform : Transform
    {
    }

    public class Behaviour : Component
    {
        bool _enabled = true;

        /// <summary>Turning it on or off while the object is active calls OnEnable or OnDisable.</summary>
        public bool enabled
        {
            get => _enabled;
            set
            {
                bool was = isActiveAndEnabled;
                _enabled = value;
                if (was != isActiveAndEnabled)
                    PlayerLoop.send(this, value ? "OnEnable" : "OnDisable");
            }
        }

        public bool isActiveAndEnabled => _enabled && gameObject.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) => PlayerLoop.start(this, routine);

        public void Invoke(string methodName, float time) => StartCoroutine(delayed(methodName, time));

        IEnumerator delayed(string methodName, float time)
        {
            yield return new WaitForSeconds(time);
            PlayerLoop.send(this, methodName);
        }

        public static void print(object message) => Debug.Log(message);
    }
}
