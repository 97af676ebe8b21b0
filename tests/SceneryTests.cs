/*
 * Checks scenery pieces: objects kept far away until the Cube enters, blocks that rise or sink,
 * visibility, material and shape changes on touch, and colours that change over frames. Pieces
 * come from Play.Add, whose held GameObjects start at (0,-13,50), so most expected heights are
 * read against y -13. Theory rows pass the piece type and name the field to check by string, so a
 * renamed field breaks its row at run time rather than at build.
 */
using System;
using UnityEngine;
using Xunit;

public class SceneryTests
{
    /// <summary>
    /// Each row gives the piece type, the name of its GameObject field, how many entries to make
    /// and the y the held object must settle at within 0.05. For example, zhuangszshang2 ends at
    /// -1013 after one entry, 1000 below its start. fen01 ends at -17.1 after one entry but at
    /// -11.1 after two, so the number of entries changes the result.
    /// </summary>
    [Theory]
    [InlineData(typeof(bashi), "bashiii", 1, -13)]
    [InlineData(typeof(bashi), "bashiii", 2, -13)]
    [InlineData(typeof(r10chux), "r10", 1, -13)]
    [InlineData(typeof(r10chux), "r10", 2, -13)]
    [InlineData(typeof(r11a1d), "a12", 1, -13)]
    [InlineData(typeof(r11a1d), "a12", 2, -13)]
    [InlineData(typeof(tishir61), "TT2", 1, -13)]
    [InlineData(typeof(tishir61), "TT2", 2, -13)]
    [InlineData(typeof(r12momo), "r13tri", 1, -13)]
    [InlineData(typeof(r12momo), "r13tri", 2, -13)]
    [InlineData(typeof(r6start), "r6", 1, -13)]
    [InlineData(typeof(r6start), "r6", 2, -13)]
    [InlineData(typeof(fen01), "zhuangss", 1, -17.1)]
    [InlineData(typeof(fen01), "zhuangss", 2, -11.1)]
    [InlineData(typeof(fenlan1), "cubeee", 1, -16.6)]
    [InlineData(typeof(fenlan1), "cubeee", 2, -16.6)]
    [InlineData(typeof(zhuangszshang1), "zhuangss", 1, -17)]
    [InlineData(typeof(zhuangszshang1), "zhuangss", 2, -17)]
    [InlineData(typeof(zhuangszxia1), "zhuangss", 1, -17)]
    [InlineData(typeof(zhuangszxia1), "zhuangss", 2, -17)]
    [InlineData(typeof(zhuangszshang2), "zhuangss", 1, -1013)]
    [InlineData(typeof(zhuangszxia2), "zhuangss", 2, -17)]
    [InlineData(typeof(zhuangszxia2), "zhuangss", 4, -17)]
    public void SceneryKeptAwayUntilTheCubeComes(Type script, string field, int entries, float settled)
    {
        Component piece = null;
        Play.Scene(() => piece = Play.Add(script, "piece"));
        // The field is read by name through reflection after the scene is built, because Play.Add
        // fills it during the build.
        Transform held = ((GameObject)script.GetField(field).GetValue(piece)).transform;
        Play.Frames(1);
        // After one frame the held object must be more than 500 away from its start at y -13,
        // which shows the piece moved it before any touch.
        Assert.True(Math.Abs(held.position.y + 13) > 500);
        for (int i = 0; i < entries; i++)
        {
            // Each entry is a Touch, which takes two frames, followed by 30 more frames before the
            // next entry or the final check.
            Play.Touch(piece);
            Play.Frames(30);
        }
        Assert.Equal(settled, held.position.y, 0.05);
    }

    [Fact]
    public void PiecesThatAskTheNameHeedOnlyTheCube()
    {
        zhuangszxia2 lift = null;
        r12chux shown = null;
        Play.Scene(() =>
        {
            // Both pieces sit at (0,0,50), the spot the ball is added at and later returned to.
            lift = Play.Add<zhuangszxia2>("lift", 0, 0, 50);
            shown = Play.Add<r12chux>("shown", 0, 0, 50, false);
        });
        // One frame runs first so the pieces have already sent their scenery away before the ball
        // appears.
        Play.Frames(1);
        Rigidbody ball = Play.Add<Rigidbody>("ball", 0, 0, 50, false);
        Play.Frames(1);
        // The ball leaves and re-enters, giving each piece a fresh contact from an object not
        // named Cube. lift's object staying at -1013 and shown staying hidden show that this
        // contact was ignored.
        ball.transform.position = new Vector3(0, 0, -50);
        Play.Frames(1);
        ball.transform.position = new Vector3(0, 0, 50);
        Play.Frames(30);
        Assert.Equal(-1013, lift.zhuangss.transform.position.y, 0.001);
        Assert.False(Play.Shown(shown));
    }

    [Fact]
    public void EntriesSwapSceneryAndSinkThePlane()
    {
        r11a1d swap = null;
        tishir61 hint = null;
        r6start start = null;
        Play.Scene(() =>
        {
            swap = Play.Add<r11a1d>("swap");
            hint = Play.Add<tishir61>("hint");
            start = Play.Add<r6start>("start");
        });
        Play.Touch(swap);
        Play.Touch(hint);
        Play.Touch(start);
        // si and sr are sent to (999,999,999), and TT goes to (0,987,50), its start raised by
        // 1000. The Plane, which Level put at y -50, ends 0.1 lower.
        Play.Near(new Vector3(999, 999, 999), swap.si.transform.position);
        Play.Near(new Vector3(999, 999, 999), swap.sr.transform.position);
        Play.Near(new Vector3(0, 987, 50), hint.TT.transform.position);
        Assert.Equal(-50.1, GameObject.Find("Plane").transform.position.y, 0.001);
    }

    [Fact]
    public void R4r5RaisesItsBlocksToTheirPlaceAndR4r5sAndR4r5xMoveTheirs()
    {
        r4r5 both = null;
        r4r5s up = null;
        r4r5x down = null;
        Play.Scene(() =>
        {
            both = Play.Add<r4r5>("both", trigger: false);
            // r4 and r5 are placed at y -2.71 so the first frame can be seen dropping them 1000
            // lower, to -1002.71, before the touch puts them at fixed spots.
            both.r4.transform.position = new Vector3(0, -2.71f, 0);
            both.r5.transform.position = new Vector3(0, -2.71f, 0);
            up = Play.Add<r4r5s>("up");
            down = Play.Add<r4r5x>("down");
            // down is given up's block, so both pieces move the same object: first to y -3, then
            // to -10.
            down.r4r5 = up.r4r5;
        });
        Play.Frames(1);
        Assert.Equal(-1002.71, both.r4.transform.position.y, 0.001);
        Play.Touch(both);
        Play.Frames(2);
        Play.Near(new Vector3(62.28f, -4.7f, 142.7f), both.r4.transform.position);
        Play.Near(new Vector3(67.68f, -4.7f, 137.56f), both.r5.transform.position);
        Play.Touch(up);
        Play.Frames(30);
        Assert.Equal(-3, up.r4r5.transform.position.y, 0.001);
        Play.Touch(down);
        Play.Frames(30);
        Assert.Equal(-10, down.r4r5.transform.position.y, 0.001);
    }

    [Fact]
    public void SanpingmianRisesOnceTheCubeRuns()
    {
        sanpingmian plane = null;
        // The piece starts at y 90. Within two frames it is moved to -6 and hidden, before any key
        // is pressed.
        Play.Scene(() => plane = Play.Add<sanpingmian>("plane", 0, 90, 0));
        Play.Frames(2);
        Assert.Equal(-6, plane.transform.position.y, 0.001);
        Assert.False(Play.Shown(plane));
        // Space is held for one frame. The next 13 frames bring the plane to -4.05, and two more
        // move it to (499,-4,499).
        Play.Press(KeyCode.Space);
        Play.Frames(13);
        Assert.Equal(-4.05, plane.transform.position.y, 0.001);
        Play.Frames(2);
        Play.Near(new Vector3(499, -4, 499), plane.transform.position);
    }

    /// <summary>
    /// Each row gives the piece type, the material expected on its cubeee block (or null to skip
    /// that check) and how far above y -13 the block ends. The piece is placed at the origin
    /// instead of the away spot, and On and Off are never called.
    /// </summary>
    [Theory]
    [InlineData(typeof(fenlan02), "materials/purple", 1.5)]
    [InlineData(typeof(fenlan03), "materials/black", -1.5)]
    [InlineData(typeof(fenlan04), "materials/white", 0)]
    [InlineData(typeof(fenlan05), "materials/purple", 1.5)]
    [InlineData(typeof(fenlan06), "materials/tianlan", -1.5)]
    [InlineData(typeof(fenlan07), "materials/black", 1.5)]
    [InlineData(typeof(fenlan08), "materials/white", -1.9)]
    [InlineData(typeof(fenshang), null, 2.1)]
    [InlineData(typeof(fenxia), null, -2.1)]
    public void BlocksTakeTheirMaterialAndMoveWhileTouched(Type script, string material, float rise)
    {
        Component piece = null;
        Play.Scene(() => piece = Play.Add(script, "piece", 0, 0, 0));
        GameObject block = (GameObject)script.GetField("cubeee").GetValue(piece);
        Play.Frames(4);
        // For example, fenlan08 with a rise of -1.9 must leave its block at -14.9 after four
        // frames.
        Assert.Equal(-13 + rise, block.transform.position.y, 0.001);
        if (material != null)
        {
            Assert.Same(Resources.Load<Material>(material), block.GetComponent<MeshRenderer>().material);
        }
    }

    [Fact]
    public void ShapesChangeOnceTheCubeTouches()
    {
        r6cylinder cylinder = null;
        yilu wide = null, deep = null;
        r6z3chuxian shrink = null;
        Play.Scene(() =>
        {
            cylinder = Play.Add<r6cylinder>("cylinder", trigger: false);
            wide = Play.Add<yilu>("wide", trigger: false);
            // wide and deep start with a scale of 2 on x and on z respectively. One frame takes
            // that axis to 6, and after the touches and 20 more frames it is back at 2.
            wide.transform.localScale = new Vector3(2, 1, 1);
            deep = Play.Add<yilu>("deep", trigger: false);
            deep.transform.localScale = new Vector3(1, 1, 2);
            shrink = Play.Add<r6z3chuxian>("shrink", trigger: false);
            // shrink is hidden first, so seeing it shown after the touch proves the touch revealed
            // it.
            shrink.GetComponent<MeshRenderer>().enabled = false;
        });
        Play.Frames(1);
        Play.Near(new Vector3(6, 1, 1), wide.transform.localScale);
        Play.Near(new Vector3(1, 1, 6), deep.transform.localScale);
        Play.Touch(cylinder);
        Play.Touch(wide);
        Play.Touch(deep);
        Play.Touch(shrink);
        Play.Frames(10);
        Assert.True(Play.Shown(shrink));
        // Off left shrink at (0,0,-100), so the x of -1.6 is a move made by the piece itself,
        // alongside the shrink to 0.76.
        Play.Near(new Vector3(-1.6f, 0, -100), shrink.transform.position);
        Play.Near(new Vector3(0.76f, 0.76f, 0.76f), shrink.transform.localScale);
        Play.Frames(10);
        Play.Near(new Vector3(2.5f, 1, 2.5f), cylinder.cyl.transform.localScale);
        Play.Near(new Vector3(2, 1, 1), wide.transform.localScale);
        Play.Near(new Vector3(1, 1, 2), deep.transform.localScale);
    }

    [Fact]
    public void PiecesShownOrHiddenByTouch()
    {
        chuxian shown = null;
        fore10 hidden = null;
        r12chux r12 = null;
        r6c2 c2 = null;
        truer7base floor = null;
        Play.Scene(() =>
        {
            shown = Play.Add<chuxian>("shown", trigger: false);
            // This piece is hidden first, so only the touch can make it shown.
            shown.GetComponent<MeshRenderer>().enabled = false;
            hidden = Play.Add<fore10>("hidden", trigger: false);
            r12 = Play.Add<r12chux>("r12", trigger: false);
            c2 = Play.Add<r6c2>("c2", trigger: false);
            floor = Play.Add<truer7base>("floor", trigger: false);
        });
        Play.Frames(1);
        // r12 and c2 are visible when Play.Add creates them, so their being hidden after one frame
        // is the pieces' own doing.
        Assert.False(Play.Shown(r12) || Play.Shown(c2));
        Play.Touch(shown);
        Play.Touch(hidden);
        Play.Touch(r12);
        Assert.True(Play.Shown(shown) && !Play.Shown(hidden) && Play.Shown(r12));
        // On and Off are called separately so the floor's material can be checked both while it is
        // on the Cube and after it leaves.
        Play.On(floor);
        Assert.Same(Resources.Load<Material>("materials/r6z3"), floor.GetComponent<MeshRenderer>().material);
        Play.Off(floor);
        Assert.Same(Resources.Load<Material>("materials/black"), floor.GetComponent<MeshRenderer>().material);
    }

    [Fact]
    public void ColoursPingPongAndEntriesRecolourTheCube()
    {
        colorr flash = null;
        r10colorchange purple = null;
        r6z3 wire = null;
        Play.Scene(() =>
        {
            flash = Play.Add<colorr>("flash");
            Play.Add<r6z1z2>("spin");
            purple = Play.Add<r10colorchange>("purple");
            wire = Play.Add<r6z3>("wire");
        });
        // other/0124 is a hierarchy object made by Play's level setup, and the checks read its
        // colour rather than spin's own.
        Renderer spin = GameObject.Find("other/0124").GetComponent<Renderer>();
        // After 25 frames both colours are at 0.5. flash's blue reaches 1 at 50 frames, while the
        // red on other/0124 needs 100, so the two change at different rates.
        Play.Frames(25);
        Assert.Equal(0.5, flash.ren.material.color.b, 0.001);
        Assert.Equal(0.5, spin.material.color.r, 0.001);
        Play.Frames(25);
        Assert.Equal(1, flash.ren.material.color.b, 0.001);
        Play.Frames(50);
        Assert.Equal(1, spin.material.color.r, 0.001);
        Play.Touch(purple);
        Play.Dressed("materials/purple");
        Play.Touch(wire);
        // Touching wire sets the Cube script's banben to 6 and gives the Cube the r6z3gouxian
        // material. It also hides both tails, turns on the r6z3tr trail that Level made disabled
        // and pulls the follow offset in to (0,8/3,-10/3).
        Assert.Equal(6, Play.Script.banben);
        Assert.Same(Resources.Load<Material>("materials/r6z3gouxian"), Play.Cube.GetComponent<MeshRenderer>().material);
        Assert.False(GameObject.Find("tail01").GetComponent<MeshRenderer>().enabled || GameObject.Find("tail02").GetComponent<MeshRenderer>().enabled);
        Assert.True(GameObject.Find("Cube/r6z3tr").GetComponent<TrailRenderer>().enabled);
        Play.Near(new Vector3(0, 8 / 3f, -10 / 3f), Play.Cam.camera_to_cube);
    }
}
