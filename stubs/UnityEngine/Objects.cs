// Stand-in for the Unity engine (not the engine itself): objects, components and coroutines.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            // In this stub only components can be copied, and the cast throws for a GameObject;
            // Unity's Instantiate also clones whole GameObjects.
            var part = (Component)(object)original;
            var copy = new GameObject(part.gameObject.name + "(Clone)") { tag = part.gameObject.tag };
            copy.components.Clear();
            foreach (var c in part.gameObject.components) copy.components.Add(c.CopyTo(copy));
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            Engine.Add(copy);
            return (T)(object)copy.components[part.gameObject.components.IndexOf(part)];
        }

        /// <summary>
        /// Here only a destroyed GameObject is removed at the end of the frame; Unity's Destroy
        /// also removes a single component from its object.
        /// </summary>
        public static void Destroy(Object obj) => Engine.destroyed.Add(obj);
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
        }

        public Transform transform => GetComponent<Transform>();

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this };
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;

        internal virtual Component CopyTo(GameObject go)
        {
            var c = (Component)MemberwiseClone();
            c.gameObject = go;
            return c;
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;

        public void Translate(Vector3 translation) => position = position + rotation * translation;

        public void Rotate(float xAngle, float yAngle, float zAngle) => rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
    }

    public class Rigidbody : Component { }

    public class Collider : Component
    {
        public float radius;
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        internal override Component CopyTo(GameObject go)
        {
            var c = (MonoBehaviour)base.CopyTo(go);
            c.started = false;
            return c;
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var c = new Coroutine { routine = routine, owner = this, frame = Engine.frameCount };
            Engine.coroutines.Add(c);
            c.Step();
            return c;
        }
    }

    public class Coroutine
    {
        internal IEnumerator routine;
        internal MonoBehaviour owner;
        internal int frame;
        internal bool done;
        object wait;
        float until;

        internal void Step()
        {
            if (done || wait is Coroutine c && !c.done || wait is WaitForSeconds && Time.time < until) return;
            if (!routine.MoveNext())
            {
                done = true;
                return;
            }
            wait = routine.Current;
            if (wait is WaitForSeconds w) until = Time.time + w.seconds;
        }
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }
}
