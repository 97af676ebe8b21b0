/*
 * Stand-in for the engine's built-in components and assets: plain holders of what the scripts set,
 * BoxCollider and Rigidbody for the frame loop's contact step, and Resources for the materials
 * shipped in Resources/ beside the program.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
    }

    public class MeshRenderer : Renderer
    {
    }

    public class TrailRenderer : Renderer
    {
    }

    public class ParticleSystemRenderer : Renderer
    {
    }

    public class Camera : Behaviour
    {
    }

    public class AudioSource : Behaviour
    {
    }

    public class Light : Behaviour
    {
        public float range = 10;
    }

    public class Collider : Component
    {
    }

    // A box from the object's world position and localScale.
    public class BoxCollider : Collider
    {
        public bool isTrigger;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }

    public class Collision
    {
        public Collider collider;
        public GameObject gameObject;
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Shader shader;
    }

    public class Shader : Object
    {
        public static Shader Find(string name)
        {
            return new Shader { name = name };
        }
    }

    public static class Resources
    {
        static Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        // Resources/<path>.mat from the program's folder, the same instance on every call; null
        // where there is no such file.
        public static T Load<T>(string path) where T : Object, new()
        {
            if (!loaded.ContainsKey(path) && File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".mat")))
            {
                loaded[path] = new T { name = path };
            }
            return loaded.TryGetValue(path, out Object o) ? (T)o : null;
        }
    }
}
