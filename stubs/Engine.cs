/*
 * Stand-in for the engine's player loop, not the engine itself: the frame loop the host drives,
 * with time, input, the contact step between boxes, what OnGUI draws, and scene loads. The
 * scripts' own methods are called by name, as the engine does.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        public static List<GameObject> objects = new List<GameObject>();
        static HashSet<(BoxCollider, BoxCollider)> touching = new HashSet<(BoxCollider, BoxCollider)>();

        // Start once, then FixedUpdate, the contact step, Update and OnGUI, on enabled behaviours.
        public static void Frame()
        {
            Time.time += Time.deltaTime;
            foreach (MonoBehaviour b in Behaviours(objects))
            {
                if (b.enabled && !b.started)
                {
                    b.started = true;
                    Call(b, "Start", null);
                }
            }
            Send("FixedUpdate");
            Contacts();
            Send("Update");
            GUI.drawn.Clear();
            Send("OnGUI");
            Input.EndFrame();
            Load();
        }

        // Runs the scene asked for by SceneManager.LoadScene, in place of every object there is.
        public static void Load()
        {
            if (SceneManager.next == null)
            {
                return;
            }
            string name = SceneManager.next;
            SceneManager.next = null;
            objects.Clear();
            touching.Clear();
            SceneManager.scenes[name]();
        }

        static List<MonoBehaviour> Behaviours(IEnumerable<GameObject> from)
        {
            return from.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
        }

        static void Send(string message)
        {
            foreach (MonoBehaviour b in Behaviours(objects))
            {
                if (b.enabled && b.started)
                {
                    Call(b, message, null);
                }
            }
        }

        static void Call(MonoBehaviour b, string message, object argument)
        {
            MethodInfo m = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m != null)
            {
                m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { argument });
            }
        }

        // Boxes that overlap or touch, where one of the two has a Rigidbody.
        static void Contacts()
        {
            List<BoxCollider> boxes = objects.SelectMany(o => o.components).OfType<BoxCollider>().ToList();
            HashSet<(BoxCollider, BoxCollider)> now = new HashSet<(BoxCollider, BoxCollider)>();
            for (int i = 0; i < boxes.Count; i++)
            {
                for (int j = i + 1; j < boxes.Count; j++)
                {
                    if ((boxes[i].GetComponent<Rigidbody>() != null || boxes[j].GetComponent<Rigidbody>() != null) && Touch(boxes[i], boxes[j]))
                    {
                        now.Add((boxes[i], boxes[j]));
                    }
                }
            }
            foreach ((BoxCollider, BoxCollider) pair in now)
            {
                Contact(pair, touching.Contains(pair) ? "Stay" : "Enter");
            }
            foreach ((BoxCollider, BoxCollider) pair in touching.Where(p => !now.Contains(p)).ToList())
            {
                Contact(pair, "Exit");
            }
            touching = now;
        }

        static bool Touch(BoxCollider a, BoxCollider b)
        {
            Vector3 d = a.transform.position - b.transform.position;
            Vector3 s = (a.transform.localScale + b.transform.localScale) / 2;
            return Math.Abs(d.x) <= s.x && Math.Abs(d.y) <= s.y && Math.Abs(d.z) <= s.z;
        }

        // Both objects hear of it, disabled behaviours too: a trigger when either box is one.
        static void Contact((BoxCollider a, BoxCollider b) pair, string stage)
        {
            bool trigger = pair.a.isTrigger || pair.b.isTrigger;
            Tell(pair.a, pair.b, trigger, stage);
            Tell(pair.b, pair.a, trigger, stage);
        }

        static void Tell(Collider self, Collider other, bool trigger, string stage)
        {
            object argument = trigger ? other : new Collision { collider = other, gameObject = other.gameObject };
            foreach (MonoBehaviour b in Behaviours(new[] { self.gameObject }))
            {
                Call(b, (trigger ? "OnTrigger" : "OnCollision") + stage, argument);
            }
        }
    }

    public static class Time
    {
        public static float deltaTime = 0.02f;
        public static float time;
    }

    public enum KeyCode
    {
        Space, O, S, I, N, M, R, T, Mouse0
    }

    // Keys and the left button (Mouse0) that the host presses and releases.
    public static class Input
    {
        static HashSet<KeyCode> held = new HashSet<KeyCode>();
        static HashSet<KeyCode> down = new HashSet<KeyCode>();

        public static void Press(KeyCode key)
        {
            held.Add(key);
            down.Add(key);
        }

        public static void Release(KeyCode key)
        {
            held.Remove(key);
        }

        internal static void EndFrame()
        {
            down.Clear();
        }

        public static bool GetKey(KeyCode key) { return held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        public static bool GetMouseButton(int button) { return held.Contains(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonDown(int button) { return down.Contains(KeyCode.Mouse0 + button); }
    }

    public static class Screen
    {
        public static int width = 1280;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    // What OnGUI draws in a frame, kept as text for the host to show.
    public static class GUI
    {
        public static List<string> drawn = new List<string>();

        public static void Label(Rect position, string text, GUIStyle style)
        {
            drawn.Add(text);
        }
    }

    public class GUIStyle
    {
        public GUIStyleState normal = new GUIStyleState();
        public int fontSize;
    }

    public class GUIStyleState
    {
        public object background;
        public Color textColor;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static string next;

        // The scene is built at the end of the frame, by the builder the host registered for it.
        public static void LoadScene(string sceneName)
        {
            next = sceneName;
        }
    }
}
