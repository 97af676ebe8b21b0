/*
 * Checks scene "01" the way a player meets it, by pressing keys and running frames through the
 * Play helpers or Host.Run, then asserting on the Cube's place and turn, the HUD labels, the
 * enabled music sources, the tail copies, the follow cameras, the hint, the finish, the
 * forced-turn pieces and the halo lights. Each frame advances time by Time.deltaTime, 0.02
 * seconds. Expected distances are therefore written as steps × 0.02 × a rate, most often 64/3
 * units a second, which is about 0.4267 a step.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class CubeTests
{
    [Fact]
    public void CubeStandsUntilSpaceThenRunsForwardAndTurnsRight()
    {
        Play.Scene();
        Play.Frames(10);
        Play.Near(new Vector3(0, 0, 0), Play.Cube.transform.position);
        Play.Press(KeyCode.Space);
        Play.Frames(25);
        // The expected z is 25 steps of 0.02 × 64/3, about 10.67, counting the 25 frames after the
        // press.
        Play.Near(new Vector3(0, 0, 25 * 0.02f * 64 / 3), Play.Cube.transform.position);
        Play.Press(KeyCode.Space);
        Play.Frames(25);
        // After the second press, z is expected one step further, 26 steps ≈ 11.09, and x at 25
        // steps ≈ 10.67, so the run has turned right onto x.
        Play.Near(new Vector3(25 * 0.02f * 64 / 3, 0, 26 * 0.02f * 64 / 3), Play.Cube.transform.position);
    }

    [Fact]
    public void HostPlaysScene01FromTypedCommandsAndRStartsOver()
    {
        StringWriter output = new StringWriter();
        Host.Run(new StringReader("Space\n10\nSpace\nfly\nR\n"), output);
        // Each accepted command prints three lines (HUD, Cube, music) and fly prints one. So the
        // first Space fills 0 to 2, 10 fills 3 to 5, the second Space 6 to 8, fly 9 and R 10 to
        // 12.
        string[] lines = output.ToString().Split('\n');
        Assert.Equal("music on: music3", lines[2]);
        // Ten frames at about 0.4267 each give 4.27 along z.
        Assert.Equal("Cube at (0.00, 0.00, 4.27), turn 1", lines[4]);
        Assert.EndsWith("Combo:1", lines[6]);
        Assert.StartsWith("unknown command 'fly'", lines[9]);
        // After R the Cube is back at the origin with turn 0 and no music on, as in a freshly
        // built scene.
        Assert.Equal("Cube at (0.00, 0.00, 0.00), turn 0", lines[11]);
        Assert.Equal("music on: ", lines[12]);
    }

    [Theory]
    [InlineData(KeyCode.O, "normal speed")]
    [InlineData(KeyCode.S, "low speed")]
    [InlineData(KeyCode.I, null)]
    public void HudShowsComboAndTheEditionWithFps(KeyCode speed, string edition)
    {
        Play.Scene();
        Play.Press(speed);
        Play.Frames(100);
        Assert.Equal("Combo:0", GUI.drawn.Last());
        Assert.Equal(edition == null ? 1 : 2, GUI.drawn.Count);
        if (edition != null)
        {
            Assert.Contains(edition, GUI.drawn[0]);
            // The label's FPS is expected at 1 / 0.02 = 50, within 0.1, because every frame
            // advances time by the fixed deltaTime.
            Assert.Equal(50, float.Parse(GUI.drawn[0].Split("FPS: ")[1]), 0.1);
        }
        Play.Press(KeyCode.Space);
        Play.Press(KeyCode.Space);
        Assert.Equal("Combo:1", GUI.drawn.Last());
    }

    [Theory]
    [InlineData(KeyCode.O, KeyCode.Space, "music3")]
    [InlineData(KeyCode.S, KeyCode.Mouse0, "Cube")]
    [InlineData(KeyCode.I, KeyCode.Space, "music6")]
    public void FirstSpaceOrClickTurnsOnTheMusicOfTheSpeed(KeyCode speed, KeyCode start, string source)
    {
        Play.Scene();
        Play.Press(speed);
        Assert.Empty(Music());
        Play.Press(start);
        Assert.Equal(new[] { source }, Music());
    }

    static string[] Music()
    {
        // An object with no AudioSource yields null, which is not equal to true, so it is dropped
        // along with disabled sources.
        return Engine.objects.Where(o => o.GetComponent<AudioSource>()?.enabled == true).Select(o => o.name).ToArray();
    }

    [Fact]
    public void SpeedAndStartSpotChangeOnlyBeforeTheFirstTurn()
    {
        Play.Scene();
        Play.Press(KeyCode.S);
        Play.Press(KeyCode.N, 5);
        Play.Press(KeyCode.M, 2);
        Assert.Equal(4, Play.Script.banben);
        Play.Near(new Vector3(0, 0, 0.3f), Play.Cube.transform.position);
        Play.Press(KeyCode.Space);
        Play.Press(KeyCode.I);
        Play.Press(KeyCode.N, 5);
        Assert.Equal(4, Play.Script.banben);
        // Expected 0.3 + 6 × 0.32 = 2.22 along z: the start spot chosen before the first turn plus
        // plain running, with no shift from the later N presses.
        Play.Near(new Vector3(0, 0, 0.3f + 6 * 0.32f), Play.Cube.transform.position);
    }

    [Fact]
    public void TailLeavesAPieceBehindTheCubeEachStep()
    {
        Play.Scene();
        Play.Press(KeyCode.Space);
        Play.Frames(3);
        Play.Press(KeyCode.Space);
        Play.Frames(2);
        Vector3 p = Play.Cube.transform.position;
        GameObject[] odd = Engine.objects.Where(o => o.name == "tail02(Clone)").ToArray();
        GameObject[] even = Engine.objects.Where(o => o.name == "tail01(Clone)").ToArray();
        Assert.Equal(4, odd.Length);
        Assert.Equal(2, even.Length);
        // The newest tail01 copy lies 0.7 behind the Cube along x, the axis it runs on after the
        // turn. The newest tail02 copy lies 0.7 behind the Cube's spot after four steps along z: 4
        // × 0.4267 - 0.7 ≈ 1.01.
        Play.Near(p - new Vector3(0.7f, 0, 0), even.Last().transform.position);
        Play.Near(new Vector3(0, 0, 4 * 0.02f * 64 / 3 - 0.7f), odd.Last().transform.position);
    }

    [Fact]
    public void FollowCamerasCloseSixPercentOfTheGapAStep()
    {
        camcontroller stand = null;
        Play.Scene(() => stand = Play.Add<camcontroller>("stand", 5, 5, 5));
        Play.Press(KeyCode.N);
        Play.Frames(1);
        // The stand, added at (5, 5, 5), is expected at (0, 0, 0.1) after one N press, and both
        // cameras 0.006 nearer on z, which is 6% of that 0.1.
        Play.Near(new Vector3(0, 8, -10 + 0.06f * 0.1f), Play.Cam.transform.position);
        Play.Near(new Vector3(0, 8, -10 + 0.06f * 0.1f), GameObject.Find("camfinal").transform.position);
        Play.Near(new Vector3(0, 0, 0.1f), stand.transform.position);
    }

    [Fact]
    public void HintStartsFarLeftAndTMovesIt()
    {
        Play.Scene();
        Play.Frames(1);
        Assert.Equal(-1000, GameObject.Find("T").transform.position.x);
        Play.Press(KeyCode.T);
        Assert.Equal(-500, GameObject.Find("T").transform.position.x);
    }

    [Fact]
    public void OnTheFinishInputSlidesTheCubeInsteadOfTurning()
    {
        Play.Scene();
        Play.Press(KeyCode.Space);
        // Fifty steps put the Cube near z 21.3, touching finall, which sits at road13's (0, -1,
        // 30) with depth 20. The boxes touch once |dz| ≤ (1 + 20) / 2 = 10.5, and |dy| = 1 ≤ 1.
        Play.Frames(50);
        Play.Press(KeyCode.Space, 10);
        Play.Press(KeyCode.Mouse0, 5);
        Assert.Equal(1, Play.Script.turn);
        // Fifteen inputs (10 Space, 5 clicks) each slide the Cube 0.08 along x, 1.2 in all, while
        // the turn count stays at the first press.
        Assert.Equal(15 * 0.08f, Play.Cube.transform.position.x, 0.001);
    }

    [Fact]
    public void ForcedTurnsAddATurnOnEntryErzhuannOnlyOnce()
    {
        Assert.Equal(2, Entries<tr076>(2));
        Assert.Equal(1, Entries<erzhuann>(2));
        Assert.Equal(1, Entries<autooo>(1));
        // Touching autooo sets spase to 1, and the next frame clears it back to 0.
        Assert.Equal(1, Play.Script.spase);
        Play.Frames(1);
        Assert.Equal(0, Play.Script.spase);
    }

    static float Entries<T>(int count) where T : Component, new()
    {
        T piece = Play.Piece<T>();
        for (int i = 0; i < count; i++)
        {
            Play.Touch(piece);
        }
        return Play.Script.turn;
    }

    [Fact]
    public void HaloGrowsWhileHeldOrSpaseNearTheCubeElseShrinksToTwo()
    {
        Light near = null, far = null;
        autooo auto = null;
        Play.Scene(() =>
        {
            auto = Play.Add<autooo>("auto");
            near = Play.Add<haloo>("near", 10, 0, 0).gameObject.AddComponent<Light>();
            far = Play.Add<haloo>("far", 20, 0, 0).gameObject.AddComponent<Light>();
        });
        Play.Press(KeyCode.Space, 2);
        Play.Press(KeyCode.Mouse0, 2);
        // After two Space and two click presses, the light 10 from the Cube is expected at 16,
        // while the one 20 away stays at 10.
        Assert.Equal(16, near.range);
        Assert.Equal(10, far.range);
        Play.Frames(10);
        Assert.Equal(6, near.range);
        // Ten frames without input take the near light down by 10 to 6, and the far one to its
        // floor of 2.
        Assert.Equal(2, far.range);
        Play.Touch(auto);
        Play.Frames(1);
        // spase from autooo grows only the near light again, from 6 to 8 in one frame.
        Assert.Equal(8, near.range);
        Assert.Equal(2, far.range);
    }
}
