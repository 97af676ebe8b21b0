/*
 * The host's part, in place of the engine's player: registers scene "01", builds it from the
 * objects the always-running scripts look up, loads it, then runs frames from typed commands
 * and prints what the HUD drew, the Cube's place and turn, and which music sources are on.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Host
{
    static string[] keys = { "Space", "O", "S", "I", "N", "M", "R", "T" };

    public static void Main()
    {
        Run(Console.In, Console.Out);
    }

    // One command a line: a key name or click presses it for one frame, a number runs that many frames.
    public static void Run(TextReader input, TextWriter output)
    {
        SceneManager.scenes["01"] = Build;
        SceneManager.LoadScene("01");
        Engine.Load();
        string line;
        while ((line = input.ReadLine()) != null)
        {
            line = line.Trim();
            if (int.TryParse(line, out int frames))
            {
                for (int i = 0; i < frames; i++)
                {
                    Engine.Frame();
                }
            }
            else if (line == "click" || keys.Contains(line))
            {
                KeyCode key = line == "click" ? KeyCode.Mouse0 : Enum.Parse<KeyCode>(line);
                Input.Press(key);
                Engine.Frame();
                Input.Release(key);
            }
            else
            {
                output.WriteLine("unknown command '" + line + "': type Space, O, S, I, N, M, R, T, click or a number of frames");
                continue;
            }
            Print(output);
        }
    }

    static void Print(TextWriter output)
    {
        GameObject cubeI = GameObject.Find("Cube");
        Vector3 p = cubeI.transform.position;
        output.WriteLine(string.Join(" | ", GUI.drawn));
        output.WriteLine($"Cube at ({p.x:0.00}, {p.y:0.00}, {p.z:0.00}), turn {cubeI.GetComponent<cube>().turn}");
        output.WriteLine("music on: " + string.Join(", ", Engine.objects.Where(o => o.GetComponent<AudioSource>()?.enabled == true).Select(o => o.name)));
    }

    static GameObject Make(string name, float x, float y, float z)
    {
        GameObject o = new GameObject(name);
        o.transform.position = new Vector3(x, y, z);
        return o;
    }

    // Scene "01": the Cube, its tail pieces, the camera with the HUD, the hint, the finish ahead
    // of the Cube and the music.
    public static void Build()
    {
        GameObject tail01 = Make("tail01", 0, -100, 0);
        GameObject tail02 = Make("tail02", 0, -100, 0);
        tail01.AddComponent<MeshRenderer>();
        tail02.AddComponent<MeshRenderer>();

        GameObject cubeI = Make("Cube", 0, 0, 0);
        cubeI.AddComponent<MeshRenderer>();
        cubeI.AddComponent<BoxCollider>();
        cubeI.AddComponent<Rigidbody>();
        cubeI.AddComponent<AudioSource>().enabled = false;
        cubeI.AddComponent<cube>();
        tail t = cubeI.AddComponent<tail>();
        t.tail1 = tail01;
        t.tail2 = tail02;
        cubeI.AddComponent<audio>();
        cubeI.AddComponent<bianliang>();

        GameObject cam = Make("Camera", 0, 8, -10);
        cam.AddComponent<Camera>();
        cam.AddComponent<camera>();
        cam.AddComponent<game>();
        cam.AddComponent<ShowFPS_OnGUI>();
        Make("T", 0, 5, 0);

        GameObject road = Make("road13", 0, -1, 30);
        GameObject finall = new GameObject("finall");
        finall.transform.parent = road.transform;
        finall.transform.localScale = new Vector3(4, 1, 20);
        finall.AddComponent<BoxCollider>();
        finall.AddComponent<piyixia>();

        GameObject music3 = Make("music3", 0, 0, 0);
        music3.AddComponent<AudioSource>().enabled = false;
        music3.AddComponent<audio2>();
        GameObject music6 = Make("music6", 0, 0, 0);
        music6.AddComponent<AudioSource>().enabled = false;
        music6.AddComponent<audio3>();
    }
}
