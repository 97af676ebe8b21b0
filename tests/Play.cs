using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays scene "01" as the host builds it, with the level objects the pieces look up and the
// pieces a test adds, through the stand-in's frame loop, contacts and input.
static class Play
{
    public static GameObject Cube { get { return GameObject.Find("Cube"); } }
    public static cube Script { get { return Cube.GetComponent<cube>(); } }
    public static camera Cam { get { return GameObject.Find("Camera").GetComponent<camera>(); } }

    public static void Scene(Action pieces = null)
    {
        SceneManager.scenes["test"] = () => { Host.Build(); Level(); pieces?.Invoke(); };
        SceneManager.LoadScene("test");
        Engine.Load();
    }

    static void Level()
    {
        Thing("Plane", 0, -50, 0);
        foreach (string name in new[] { "Camerasan", "Camera4", "Cameraerzhuan", "Camerayizhuan", "camerauses", "camfinal" })
        {
            Thing(name, 0, 8, -10).AddComponent<Camera>();
        }
        GameObject.Find("Camera4").AddComponent<CameraFilterPack_Blur_Movie>();
        GameObject.Find("camfinal").AddComponent<camfinalshould>();
        foreach (string path in new[] { "other/0123", "other/0124", "other/40", "other/30", "other/PS1", "road01/canzhaowu", "road02", "Cube/r6z3tr", "Cube/r8/1", "Cube/r8/2" })
        {
            GameObject o = null;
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
        o.AddComponent<MeshRenderer>();
        return o;
    }

    // A piece with a box, a trigger unless said otherwise.
    public static T Add<T>(string name, float x, float y, float z, bool trigger = true) where T : Component, new()
    {
        GameObject o = Thing(name, x, y, z);
        o.AddComponent<BoxCollider>().isTrigger = trigger;
        return o.AddComponent<T>();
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
        Input.Press(key);
        Frames(frames);
        Input.Release(key);
    }

    public static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.Equal(expected.x, actual.x, 0.01);
        Assert.Equal(expected.y, actual.y, 0.01);
        Assert.Equal(expected.z, actual.z, 0.01);
    }
}
