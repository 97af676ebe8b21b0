/*
 * Builds each test scene and drives it. Scene registers a builder that runs the host's setup, then
 * Level's cameras and hierarchy objects, then the test's own pieces, and it resets the clock after
 * loading. Add creates a piece with a box collider and fills its public GameObject and Material
 * fields by reflection. On, Off and Touch move a piece onto the Cube and away, one frame at a
 * time, while Near and Dressed hold the shared assertions. Parallel test runs are turned off
 * because every helper reads the current scene through GameObject.Find.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays scene "01" as the host builds it, with the level objects the pieces look up and the
// pieces a test adds, through the stand-in's frame loop, contacts and input.
static class Play
{
    /// <summary>
    /// These are looked up by name on every access, so they follow whichever scene is current.
    /// </summary>
    public static GameObject Cube { get { return GameObject.Find("Cube"); } }
    public static cube Script { get { return Cube.GetComponent<cube>(); } }
    public static camera Cam { get { return GameObject.Find("Camera").GetComponent<camera>(); } }

    public static void Scene(Action pieces = null)
    {
        // Host objects come first, then Level's objects, then the test's pieces, so pieces are
        // added after everything Level creates.
        SceneManager.scenes["test"] = () => { Host.Build(); Level(); pieces?.Invoke(); };
        SceneManager.LoadScene("test");
        Engine.Load();
        // The clock restarts after loading, so timed behaviour in a test is measured from this
        // point.
        Time.time = 0;
    }

    static void Level()
    {
        Thing("Plane", 0, -50, 0);
        foreach (string name in new[] { "Camerasan", "Camera4", "Cameraerzhuan", "Camerayizhuan", "camerauses", "camfinal" })
        {
            // All six named cameras start disabled at (0,8,-10), so a test can tell which one a
            // piece switched on.
            Thing(name, 0, 8, -10).AddComponent<Camera>().enabled = false;
        }
        GameObject.Find("Camera4").AddComponent<CameraFilterPack_Blur_Movie>();
        GameObject.Find("camfinal").AddComponent<camfinalshould>();
        foreach (string path in new[] { "other/0123", "other/0124", "other/40", "other/30", "other/PS1", "road01/canzhaowu", "road02", "Cube/r6z3tr", "Cube/r8/1", "Cube/r8/2" })
        {
            GameObject o = null;
            // Each path segment reuses an object found under its parent's name or creates one at y
            // -500. The lookup joins only the immediate parent's name, so for "Cube/r8/1" the last
            // step looks up "r8/1".
            foreach (string name in path.Split('/'))
            {
                Transform parent = o == null ? null : o.transform;
                o = GameObject.Find(parent == null ? name : parent.name + "/" + name) ?? Thing(name, 0, -500, 0);
                o.transform.parent = parent;
            }
        }
        GameObject.Find("other/PS1").AddComponent<ParticleSystemRenderer>();
        GameObject.Find("Cube/r6z3tr").AddComponent<TrailRenderer>().enabled = false;
        GameObject.Find("Cube/r8/1").AddComponent<TrailRenderer>().enabled = false;
        GameObject.Find("Cube/r8/2").AddComponent<TrailRenderer>().enabled = false;
    }

    public static GameObject Thing(string name, float x, float y, float z)
    {
        GameObject o = new GameObject(name);
        o.transform.position = new Vector3(x, y, z);
        // Every object gets a MeshRenderer so that Shown, Dressed and the visibility checks can
        // read one.
        o.AddComponent<MeshRenderer>();
        return o;
    }

    // A scene with one piece, away from the Cube.
    public static T Piece<T>() where T : Component, new()
    {
        T piece = null;
        Scene(() => piece = Add<T>("piece"));
        return piece;
    }

    public static void Dressed(string material)
    {
        Material m = Resources.Load<Material>(material);
        Assert.NotNull(m);
        foreach (string name in new[] { "Cube", "tail01", "tail02" })
        {
            Assert.Same(m, GameObject.Find(name).GetComponent<MeshRenderer>().material);
        }
    }

    public static bool Shown(Component piece)
    {
        return piece.GetComponent<MeshRenderer>().enabled;
    }

    public static bool Shows(string camera)
    {
        return GameObject.Find(camera).GetComponent<Camera>().enabled;
    }

    public static T Add<T>(string name, float x = 0, float y = 0, float z = -100, bool trigger = true) where T : Component, new()
    {
        return (T)Add(typeof(T), name, x, y, z, trigger);
    }

    // A piece with a box, a trigger unless said otherwise; each GameObject or Material field is
    // filled with one made under the field's name, the objects hidden.
    public static Component Add(Type script, string name, float x = 0, float y = 0, float z = -100, bool trigger = true)
    {
        // By default the piece is placed at z -100, the same spot Off returns pieces to.
        GameObject o = Thing(name, x, y, z);
        o.AddComponent<BoxCollider>().isTrigger = trigger;
        // AddComponent is called through reflection because the component type is known only at
        // run time.
        Component c = (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(o, null);
        // DeclaredOnly leaves fields inherited from a base class unset, and fields of other types
        // keep their defaults.
        foreach (FieldInfo f in script.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            if (f.FieldType == typeof(GameObject))
            {
                // Every held object starts at (0,-13,50), which is why tests compare against y -13
                // and that position.
                GameObject held = Thing(f.Name, 0, -13, 50);
                held.GetComponent<MeshRenderer>().enabled = false;
                f.SetValue(c, held);
            }
            if (f.FieldType == typeof(Material))
            {
                f.SetValue(c, new Material { name = f.Name });
            }
        }
        return c;
    }

    // Puts the piece on the Cube for a frame, or takes it away for a frame.
    public static void On(Component piece)
    {
        piece.transform.position = Cube.transform.position;
        Frames(1);
    }

    public static void Off(Component piece)
    {
        // This matches Add's default spot, so Touch returns a piece added there to where it
        // started.
        piece.transform.position = new Vector3(0, 0, -100);
        Frames(1);
    }

    public static void Touch(Component piece)
    {
        // Touch costs two frames: one with the piece on the Cube and one with it away.
        On(piece);
        Off(piece);
    }

    public static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            Engine.Frame();
        }
    }

    public static void Press(KeyCode key, int frames = 1)
    {
        // The key stays down for all the given frames and is released only afterwards.
        Input.Press(key);
        Frames(frames);
        Input.Release(key);
    }

    public static void Near(Vector3 expected, Vector3 actual)
    {
        // Each axis is checked on its own with a 0.001 tolerance.
        Assert.Equal(expected.x, actual.x, 0.001);
        Assert.Equal(expected.y, actual.y, 0.001);
        Assert.Equal(expected.z, actual.z, 0.001);
    }
}
