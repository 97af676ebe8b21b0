/*
 * Checks level pieces added through the builders passed to Play.Scene: the r8 set of scattered
 * blocks, materials and trail, the r11 run of bursts and Cube jumps, the r6z1z2 and sishi copies,
 * and the r7clockmov hands. Resources.Load returns one shared instance per path, so the test reads
 * the very materials the scripts change. Pieces that must stay in contact get a localScale of 100
 * at y -1. The Cube's box then touches them while it runs, since |dy| = 1 ≤ (1 + 1) / 2.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests
{
    [Fact]
    public void R8TigerPulseCallsTheScatteredBlocksBackAndR8matAndR8trailFollow()
    {
        r8tiger tiger = null;
        r8main block = null;
        r8mat mat = null;
        r8trail trail = null;
        Play.Scene(() =>
        {
            tiger = Play.Add<r8tiger>("tiger");
            block = Play.Add<r8main>("block", 10, 0, 10, false);
            mat = Play.Add<r8mat>("mat");
            trail = Play.Add<r8trail>("trail", 5, 0, 5);
        });
        Material r9 = Resources.Load<Material>("materials/r9main");
        Material first = Resources.Load<Material>("materials/r8first");
        Play.Frames(1);
        Vector3 d = block.transform.position - new Vector3(10, 0, 10);
        // After one frame the block is expected to be scattered from its placed spot: -20 to 9 on
        // x, 3 to 19 above or below, and -20 to 19 on z.
        Assert.InRange(d.x, -20, 9);
        Assert.InRange(Math.Abs(d.y), 3, 19);
        Assert.InRange(d.z, -20, 19);
        Assert.Equal(Color.white, r9.color);
        Assert.Equal("Standard", first.shader.name);
        Assert.Equal(Color.yellow, first.color);

        Play.On(tiger);
        Assert.Equal(1, Play.Cube.GetComponent<bianliang>().r8);
        // With the tiger on, bianliang.r8 becomes 1, the camera drops from y 8 to 7, and r9main
        // turns bright on at least two channels.
        Assert.Equal(7, Play.Cam.transform.position.y, 0.001);
        Assert.True(new[] { r9.color.r, r9.color.g, r9.color.b }.Count(c => c >= 0.5f) >= 2);
        Play.Off(tiger);
        Assert.Equal(0, Play.Cube.GetComponent<bianliang>().r8);
        Play.Frames(1);
        // Once the tiger is off, one frame brings the block back to its placed spot.
        Play.Near(new Vector3(10, 0, 10), block.transform.position);

        Play.On(block);
        Material leave = Resources.Load<Material>("materials/r9leave");
        // Touching the block swaps its material for r9leave, copies r9main's colour into it and
        // disables the block script.
        Assert.Same(leave, block.GetComponent<MeshRenderer>().material);
        Assert.Equal(r9.color, leave.color);
        Assert.False(block.enabled);

        Play.On(mat);
        Assert.Equal("UCLA Game Lab/Wireframe/Double-Sided Cutout", first.shader.name);
        // Paths match child under parent, so Cube/r8/1 is the object named 1 under r8 under Cube.
        Assert.True(GameObject.Find("Cube/r8/1").GetComponent<TrailRenderer>().enabled && GameObject.Find("Cube/r8/2").GetComponent<TrailRenderer>().enabled);
        Play.Frames(54);
        // Fifty-four frames later, r8first's red channel is expected halfway down, at 0.5, from
        // yellow's 1.
        Assert.Equal(0.5, first.color.r, 0.001);

        Play.Press(KeyCode.N, 50);
        Play.Frames(150);
        Assert.Equal(5, trail.transform.position.x, 0.001);
        // Fifty N presses and 150 frames leave the trail on x 5 and move it from z 5 to 10.
        Assert.Equal(10, trail.transform.position.z, 0.01);
    }

    [Fact]
    public void R11SpawnsBurstsShiftsAndSnapsTheCubeAndEndsWuchufaa()
    {
        r11 piece = null;
        Play.Scene(() =>
        {
            piece = Play.Add<r11>("r11");
            piece.gameObject.AddComponent<wuchufaa>();
        });
        Play.On(piece);
        // Touching r11 puts the Cube at (-5.5, -12, -35) and shows qishi.
        Play.Near(new Vector3(-5.5f, -12, -35), Play.Cube.transform.position);
        Assert.True(piece.qishi.GetComponent<MeshRenderer>().enabled);
        Vector3 marker = GameObject.Find("road01/canzhaowu").transform.position;
        for (int turn = 1; turn <= 57; turn++)
        {
            Play.Press(KeyCode.Space);
            Vector3 before = Play.Cube.transform.position;
            Play.Frames(1);
            Vector3 p = Play.Cube.transform.position;
            if (turn == 4)
            {
                // On the fourth turn, that one frame holds a step along x (0.02 × 64/3 ≈ 0.43)
                // plus a shift of -25 on x and -30 on z.
                Play.Near(before + new Vector3(0.02f * 64 / 3 - 25, 0, -30), p);
            }
            if (turn == 49)
            {
                // On turn 49 the Cube is placed relative to the canzhaowu marker: 20 along x, 53
                // along z, with y set to -12.
                Play.Near(new Vector3(marker.x + 20, -12, marker.z + 53), p);
            }
        }
        GameObject[] bursts = Engine.objects.Where(o => o.name == "PS1(Clone)").ToArray();
        // Fifty-seven turns yield 48 PS1 copies and 56 copies of 0123, and each burst uses one of
        // the seven materials that r11 holds.
        Assert.Equal(48, bursts.Length);
        Material[] seven = { piece.aq, piece.sw, piece.de, piece.fr, piece.gt, piece.hy, piece.ju };
        Assert.All(bursts, b => Assert.Contains(b.GetComponent<ParticleSystemRenderer>().material, seven));
        Assert.Equal(56, Engine.objects.Count(o => o.name == "0123(Clone)"));
        Assert.False(piece.GetComponent<wuchufaa>().enabled);
    }

    [Fact]
    public void R6z1z2CopiesAheadOnEachNewTurnAndSishiMovesFortyNearTheCube()
    {
        sishi forty = null;
        Play.Scene(() =>
        {
            Play.Add<r6z1z2>("spin", 0, -1, 0).transform.localScale = new Vector3(100, 1, 100);
            forty = Play.Add<sishi>("forty", trigger: false);
        });
        Play.Press(KeyCode.Space);
        Play.Frames(1);
        Vector3 first = Play.Cube.transform.position;
        Play.Press(KeyCode.Space);
        Play.Frames(1);
        Vector3[] copies = Engine.objects.Where(o => o.name == "0124(Clone)").Select(o => o.transform.position).ToArray();
        Assert.Equal(2, copies.Length);
        Vector3 ahead = copies[0] - first;
        Vector3 right = copies[1] - Play.Cube.transform.position;
        // The copy made on the first turn lies 15 to 25 ahead of the Cube's earlier spot along z,
        // within 10 up or down. The second lies 15 to 25 along x, the Cube's new heading.
        Assert.True(ahead.x == 0 && ahead.z >= 15 && ahead.z < 25 && ahead.y >= -10 && ahead.y < 10);
        Assert.True(right.z == 0 && right.x >= 15 && right.x < 25 && right.y >= -10 && right.y < 10);

        Play.On(forty);
        Vector3 d = GameObject.Find("other/40").transform.position - Play.Cube.transform.position;
        Assert.InRange(d.y, 3, 6);
        // The object named 40 is placed 3 to 6 above the Cube and 10 to 15 out along exactly one
        // axis.
        Assert.True(d.x == 0 && d.z >= 10 && d.z < 15 || d.z == 0 && d.x >= 10 && d.x < 15);
    }

    [Fact]
    public void ClockMinuteHandTurnsEachNewTurnAndHourHandEveryTwelfth()
    {
        r7clockmov clock = null;
        Play.Scene(() => (clock = Play.Add<r7clockmov>("clock", 0, -1, 0)).transform.localScale = new Vector3(100, 1, 100));
        Assert.Equal(new float[] { 30, 0 }, Hands(clock, 1));
        Assert.Equal(new float[] { 60, 30 }, Hands(clock, 1));
        // Each turn moves the minute hand 30°, so after 14 turns it reads 420 mod 360 = 60, as
        // eulerAngles reports 0 to 360. The hour hand moved on turns 2 and 14, twelve apart.
        Assert.Equal(new float[] { 60, 60 }, Hands(clock, 12));
    }

    static float[] Hands(r7clockmov clock, int turns)
    {
        for (int i = 0; i < turns; i++)
        {
            Play.Press(KeyCode.Space);
            Play.Frames(1);
        }
        // Rounding to two places hides the float error of going through a quaternion and back to
        // angles.
        return new[] { clock.fenzhen, clock.shizhen }.Select(h => MathF.Round(h.transform.localEulerAngles.y, 2)).ToArray();
    }
}
