// Stand-in for the Unity engine (not the engine itself): its loop, which builds the scenes the
// host describes and calls the scripts frame by frame, as shared/design.md gives.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public static Func<int, GameObject[]> buildScene;
        public static readonly List<GameObject> objects = new List<GameObject>();
        public static readonly List<(string kind, Rect rect, string text)> controls = new List<(string, Rect, string)>();
        public static int frameCount;
        public static int loaded = -1;
        public static Vector2? touch;
        public static bool touchDown;
        public static string opened;
        public static bool quit;
        internal static bool touchTaken;
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Object> destroyed = new List<Object>();
        static HashSet<(Collider, Collider)> overlaps = new HashSet<(Collider, Collider)>();
        static int next = -1;

        public static void Start(int scene, Func<int, GameObject[]> build)
        {
            buildScene = build;
            frameCount = 0;
            touch = null;
            touchDown = quit = false;
            opened = null;
            Input.acceleration = Vector3.zero;
            Load(scene);
        }

        public static void LoadScene(int index) => next = index;

        public static void Add(GameObject go)
        {
            objects.Add(go);
            foreach (var b in Behaviours(go)) Call(b, "Awake");
        }

        public static void Frame()
        {
            foreach (var b in Behaviours().Where(b => !b.started))
            {
                b.started = true;
                if (Call(b, "Start") is System.Collections.IEnumerator routine) b.StartCoroutine(routine);
            }
            Triggers();
            foreach (var b in Behaviours()) Call(b, "Update");
            foreach (var c in coroutines.Where(c => c.frame < frameCount).ToList()) c.Step();
            coroutines.RemoveAll(c => c.done);
            controls.Clear();
            touchTaken = false;
            // OnGUI is called once per frame here, whereas Unity calls it for each GUI event, so
            // at least for layout and repaint.
            foreach (var b in Behaviours()) Call(b, "OnGUI");
            objects.RemoveAll(destroyed.Contains);
            coroutines.RemoveAll(c => destroyed.Contains(c.owner.gameObject));
            destroyed.Clear();
            if (next >= 0) Load(next);
            frameCount++;
        }

        static void Load(int index)
        {
            next = -1;
            loaded = index;
            objects.Clear();
            coroutines.Clear();
            overlaps.Clear();
            controls.Clear();
            foreach (var go in buildScene(index)) Add(go);
        }

        static void Triggers()
        {
            var colliders = objects.SelectMany(o => o.components.OfType<Collider>()).ToList();
            var now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    var a = colliders[i];
                    var b = colliders[j];
                    var r = a.radius + b.radius;
                    // In this stub any two overlapping colliders raise OnTriggerEnter, judged as
                    // spheres by radius; Unity sends it only when one collider is a trigger and a
                    // Rigidbody is involved.
                    if ((a.transform.position - b.transform.position).sqrMagnitude >= r * r) continue;
                    now.Add((a, b));
                    if (overlaps.Contains((a, b))) continue;
                    foreach (var s in Behaviours(a.gameObject)) Call(s, "OnTriggerEnter", b);
                    foreach (var s in Behaviours(b.gameObject)) Call(s, "OnTriggerEnter", a);
                }
            overlaps = now;
        }

        static List<MonoBehaviour> Behaviours(GameObject go = null) =>
            (go == null ? objects.ToList() : new List<GameObject> { go })
                .SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        static object Call(MonoBehaviour b, string name, params object[] args)
        {
            var method = b.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return method?.Invoke(b, method.GetParameters().Length == 0 ? null : args);
        }
    }
}
