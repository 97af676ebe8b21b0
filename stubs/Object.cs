/*
 * Stand-in for the engine's object model, not the engine itself: objects, their components and
 * behaviours, Find by name or path, and Instantiate, with only the members the scripts call.
 */
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        // Copies the object with its components and children; the copy's behaviours start anew.
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = Copy(original, null);
            copy.name = original.name + "(Clone)";
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy;
        }

        static GameObject Copy(GameObject original, Transform parent)
        {
            GameObject copy = new GameObject(original.name);
            copy.components.Clear();
            foreach (Component c in original.components)
            {
                // A shallow copy: fields that point at the original's own children or components
                // still point there, where Unity's Instantiate points them at the copy's.
                Component k = (Component)c.MemberwiseClone();
                k.gameObject = copy;
                copy.components.Add(k);
                if (k is Behaviour b)
                {
                    b.started = false;
                }
            }
            copy.transform = copy.GetComponent<Transform>();
            copy.transform.parent = parent;
            foreach (GameObject child in Engine.objects.ToList())
            {
                if (child.transform.parent == original.transform)
                {
                    Copy(child, copy.transform);
                }
            }
            return copy;
        }
    }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public GameObject gameObject { get { return this; } }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        // A plain name, or a path such as "road13/finall": the last name, under the names before it.
        public static GameObject Find(string path)
        {
            string[] names = path.Split('/');
            return Engine.objects.FirstOrDefault(o => Under(o.transform, names, names.Length - 1));
        }

        static bool Under(Transform t, string[] names, int i)
        {
            if (t == null || t.name != names[i])
            {
                return false;
            }
            return i == 0 || Under(t.parent, names, i - 1);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform { get { return gameObject.transform; } }

        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
        internal bool started;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    // A child keeps its place and turn relative to its parent, so it moves with it.
    public class Transform : Component
    {
        /// <summary>
        /// A plain field: setting it keeps localPosition, so the object jumps to the new parent's
        /// frame, where Unity's parent setter keeps the world position.
        /// </summary>
        public Transform parent;
        public Vector3 localPosition;
        public Quaternion localRotation = new Quaternion(0, 0, 0, 1);
        public Vector3 localScale = new Vector3(1, 1, 1);

        public Vector3 position
        {
            // The parent's localScale is not applied here, unlike Unity, where a child's offset is
            // scaled by its parents.
            get { return parent == null ? localPosition : parent.position + parent.rotation * localPosition; }
            set { localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position); }
        }

        public Quaternion rotation
        {
            get { return parent == null ? localRotation : parent.rotation * localRotation; }
            set { localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 localEulerAngles
        {
            get { return localRotation.eulerAngles; }
            set { localRotation = Quaternion.Euler(value); }
        }

        // Moves along the object's own axes.
        public void Translate(Vector3 translation)
        {
            position = position + rotation * translation;
        }
    }
}
