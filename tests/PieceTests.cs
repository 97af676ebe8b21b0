/*
 * Drives touchable pieces one scene at a time and checks what each does to the Cube, the follow
 * camera, the named cameras and the level objects. Most tests get a fresh scene with a single
 * piece from Play.Piece, or with several from Play.Scene. They then call Play.Touch, which costs
 * two frames, and assert on positions, turns, materials and camera state within Play.Near's 0.001
 * tolerance. Where a test counts frames before or after a touch, the counts pin the frame on which
 * a change takes effect, so a piece that acts a frame earlier or later fails.
 */
using UnityEngine;
using Xunit;

public class PieceTests
{
    [Fact]
    public void TeleportsMoveTheCubeToTheirSpotWithTheirChanges()
    {
        // Each Play.Piece call below builds a new scene through Play.Scene with just that piece.
        // Touch then moves the piece onto the Cube for a frame and away for a frame before the
        // checks run.
        Play.Touch(Play.Piece<ermo>());
        Play.Near(new Vector3(62.5455f, -1.95f, 142.18f), Play.Cube.transform.position);
        Assert.Equal(1, Play.Cam.camera_speed);
        Play.Near(new Vector3(0, 24, -30), Play.Cam.camera_to_cube);

        Play.Touch(Play.Piece<sanmo>());
        Play.Near(new Vector3(70, -1.95f, 137.58f), Play.Cube.transform.position);
        Play.Dressed("materials/redcube");

        Play.Touch(Play.Piece<simo>());
        Play.Near(new Vector3(65.2655f, -3.5f, 138.1f), Play.Cube.transform.position);

        yimo yi = Play.Piece<yimo>();
        // The Plane's renderer is switched off before the touch, so the check further down can
        // only pass if touching yimo turns it back on.
        GameObject.Find("Plane").GetComponent<MeshRenderer>().enabled = false;
        Play.Touch(yi);
        Play.Near(new Vector3(0, 0, 43.15f), Play.Cube.transform.position);
        Play.Dressed("materials/bluecube");
        Assert.Equal(3.2f, Play.Cam.camera_speed);
        Play.Near(new Vector3(0, 8 / 1.5f, -10 / 1.5f), Play.Cam.camera_to_cube);
        Assert.True(GameObject.Find("Plane").GetComponent<MeshRenderer>().enabled);

        // Unlike yimo, touching r6yi must leave the Plane hidden and must show a1 and a5, which
        // Play.Add created hidden.
        r6yi r6 = Play.Piece<r6yi>();
        Play.Touch(r6);
        Play.Near(new Vector3(-82.5f, 0, -77.5f), Play.Cube.transform.position);
        Play.Dressed("materials/r6 1");
        Assert.True(r6.a1.GetComponent<MeshRenderer>().enabled && r6.a5.GetComponent<MeshRenderer>().enabled);
        Assert.False(GameObject.Find("Plane").GetComponent<MeshRenderer>().enabled);
    }

    [Fact]
    public void T7TeleportsTakeTheTargetsPlaceAndTurn()
    {
        t7trans one = Play.Piece<t7trans>();
        // mubiao was created by Play.Add at (0,-13,50). Its turn is set to 90 first so the checks
        // can see the Cube take both that position and that turn.
        one.mubiao.transform.eulerAngles = new Vector3(0, 90, 0);
        Play.Touch(one);
        Play.Near(new Vector3(0, -13, 50), Play.Cube.transform.position);
        Assert.Equal(90, Play.Cube.transform.eulerAngles.y, 0.001);

        // Both touches use the same piece. The first lands on the held objects' default spot
        // (0,-13,50). mubiao2 was moved to (5,5,5), so the second touch landing there shows that a
        // repeat touch goes to the second target.
        t7transs two = Play.Piece<t7transs>();
        two.mubiao2.transform.position = new Vector3(5, 5, 5);
        Play.Touch(two);
        Play.Near(new Vector3(0, -13, 50), Play.Cube.transform.position);
        Play.Touch(two);
        Play.Near(new Vector3(5, 5, 5), Play.Cube.transform.position);
    }

    [Fact]
    public void R12ResetsTheCubesTurnWhileItStaysOnIt()
    {
        // r12 is a solid box placed at (0,-1,0) instead of the away spot at z -100, and no On or
        // Off call moves it afterwards.
        Play.Scene(() => Play.Add<r12>("r12", 0, -1, 0, false));
        Play.Cube.transform.eulerAngles = new Vector3(0, 90, 0);
        // The turn survives the first frame and is reset to 0 only on the second, so the reset
        // lags one frame behind the change made here.
        Play.Frames(1);
        Assert.Equal(90, Play.Cube.transform.eulerAngles.y, 0.001);
        Play.Frames(1);
        Assert.Equal(0, Play.Cube.transform.eulerAngles.y, 0.001);
    }

    [Fact]
    public void CameraSwitchesTurnTheNamedCamerasOnAndOff()
    {
        // The pieces are created inside the Scene callback while the scene loads, so they are
        // captured in locals declared outside it.
        yijingtouzhuann yi = null;
        erjingtouzhuann er = null;
        sanjingyouzhuann san = null;
        Play.Scene(() =>
        {
            yi = Play.Add<yijingtouzhuann>("yi");
            er = Play.Add<erjingtouzhuann>("er");
            san = Play.Add<sanjingyouzhuann>("san");
        });
        Play.Touch(yi);
        // Each check also looks at the camera the previous touch turned on, so the order yi, er,
        // san matters.
        Assert.True(Play.Shows("Camerayizhuan") && !Play.Shows("Camera"));
        Play.Touch(er);
        Assert.True(Play.Shows("Cameraerzhuan") && !Play.Shows("Camerayizhuan"));
        Play.Touch(san);
        Assert.True(Play.Shows("Camera") && !Play.Shows("Cameraerzhuan") && !Play.Shows("Camerayizhuan"));
    }

    [Fact]
    public void PiecesChangeTheFollowCamerasOffsetAndSpeed()
    {
        r9jingtou r9 = null;
        r10fly fly = null;
        r12momo momo = null;
        finalcamm fin = null;
        Play.Scene(() =>
        {
            r9 = Play.Add<r9jingtou>("r9");
            fly = Play.Add<r10fly>("fly");
            momo = Play.Add<r12momo>("momo");
            // fin is a solid box, unlike the other three pieces, which are triggers.
            fin = Play.Add<finalcamm>("fin", trigger: false);
        });
        Play.Touch(r9);
        Assert.Equal(6, Play.Cam.camera_speed);
        Play.Near(new Vector3(0, 8 / 1.5f, -10 / 1.5f), Play.Cam.camera_to_cube);
        Play.Touch(fly);
        Assert.Equal(2, Play.Cam.camera_speed);
        Play.Near(new Vector3(0, 80 / 1.5f, -100 / 1.5f), Play.Cam.camera_to_cube);
        // Touching fly also sets the Cube's velocity straight up at 25 and turns it to 180 about
        // y.
        Play.Near(new Vector3(0, 25, 0), Play.Cube.GetComponent<Rigidbody>().velocity);
        Assert.Equal(180, Play.Cube.transform.localEulerAngles.y, 0.001);
        Play.Touch(momo);
        Assert.Equal(4, Play.Cam.camera_speed);
        Play.Near(new Vector3(0, 8 / 1.5f, -10 / 1.5f), Play.Cam.camera_to_cube);
        Play.Dressed("materials/r6");
        Play.Near(new Vector3(0.08f, 1.01f, 1.01f), GameObject.Find("tail01").transform.localScale);
        Assert.True(momo.jiushi1.GetComponent<MeshRenderer>().enabled && momo.jiushi3.GetComponent<MeshRenderer>().enabled);
        Play.Touch(fin);
        // camfinalshould is the component Play's level setup adds to camfinal. fin changes this
        // component's settings, not those of the main camera.
        camfinalshould last = GameObject.Find("camfinal").GetComponent<camfinalshould>();
        Assert.Equal(0.3, last.camera_speed, 0.001);
        Play.Near(new Vector3(0, 40, -50), last.camera_to_cube);
    }

    [Fact]
    public void R7stHandsTheViewToCamera4BlursItAndSettlesItsPieces()
    {
        r7st piece = Play.Piece<r7st>();
        CameraFilterPack_Blur_Movie blur = GameObject.Find("Camera4").GetComponent<CameraFilterPack_Blur_Movie>();
        // r72 is moved off the held spot so the end of the run can show that it was carried to
        // r72t's position.
        piece.r72.transform.position = new Vector3(10, -13, 50);
        Play.Frames(1);
        // Before any touch, one frame hides other/30 and puts rr1 at (100,-13,150). That is the
        // held spot (0,-13,50) shifted by 100 on x and on z.
        Assert.False(GameObject.Find("other/30").GetComponent<MeshRenderer>().enabled);
        Play.Near(new Vector3(100, -13, 150), piece.rr1.transform.position);
        Play.Touch(piece);
        Assert.True(Play.Shows("Camera4") && !Play.Shows("Camera") && !Play.Shows("Camerasan"));
        Assert.False(GameObject.Find("Plane").GetComponent<MeshRenderer>().enabled);
        Assert.Equal(2, blur.Radius);
        // After 800 frames the blur has grown from 2 to 720, other/30 is shown again and rr1 is
        // back on the held spot.
        Play.Frames(800);
        Assert.Equal(720, blur.Radius);
        Assert.True(GameObject.Find("other/30").GetComponent<MeshRenderer>().enabled);
        Play.Near(piece.r72t.transform.position, piece.r72.transform.position);
        Play.Near(new Vector3(0, -13, 50), piece.rr1.transform.position);
    }

    [Fact]
    public void Tr0771camClearsTheBlurAndHandsTheViewBack()
    {
        tr0771cam piece = Play.Piece<tr0771cam>();
        CameraFilterPack_Blur_Movie blur = GameObject.Find("Camera4").GetComponent<CameraFilterPack_Blur_Movie>();
        // Camera4 is made the live camera with a blur of 100, which is the state the checks below
        // expect tr0771cam to undo.
        blur.Radius = 100;
        GameObject.Find("Camera4").GetComponent<Camera>().enabled = true;
        GameObject.Find("Camera").GetComponent<Camera>().enabled = false;
        Play.Touch(piece);
        // After 98 frames the blur is already 0 but Camera4 still shows. The hand-back to Camera
        // happens on the 99th frame.
        Play.Frames(98);
        Assert.Equal(0, blur.Radius);
        Assert.True(Play.Shows("Camera4"));
        Play.Frames(1);
        Assert.True(Play.Shows("Camera") && !Play.Shows("Camera4"));
        Assert.Equal(6, Play.Cam.camera_speed);
        Play.Near(new Vector3(0, 2, -2.5f), Play.Cam.camera_to_cube);
        // Level puts the Plane at y -50, so a y of -1000 shows the piece moved it.
        Assert.Equal(-1000, GameObject.Find("Plane").transform.position.y);
    }

    [Fact]
    public void R13BringsTheRoadsBackAndBlendsCameraUsesTowardCamfinal()
    {
        r13 piece = Play.Piece<r13>();
        // camfinal is moved off the cameras' shared default of (0,8,-10) so the blend target
        // checked at the end is distinct.
        GameObject.Find("camfinal").transform.position = new Vector3(0, 20, -20);
        Play.Frames(1);
        // Before the touch road13 sits far off. The touch brings it to (0,-1,30), places r13tt on
        // the held spot and sends t12zou and road01 away.
        Play.Near(new Vector3(999, 998, 1029), GameObject.Find("road13").transform.position);
        Play.Touch(piece);
        Play.Near(new Vector3(0, -1, 30), GameObject.Find("road13").transform.position);
        Play.Near(new Vector3(0, -13, 50), piece.r13tt.transform.position);
        Play.Near(new Vector3(-888, -901, -838), piece.t12zou.transform.position);
        Play.Near(new Vector3(999, 999, 1999), GameObject.Find("road01").transform.position);
        Assert.Equal(180, Play.Cube.transform.eulerAngles.y, 0.001);
        Play.Near(new Vector3(0, 16, -20), Play.Cam.camera_to_cube);
        Assert.True(Play.Shows("camerauses"));
        Play.Frames(300);
        Play.Near(new Vector3(0, 20, -20), GameObject.Find("camerauses").transform.position);
        // A second touch leaves road13 where the first touch put it.
        Play.Touch(piece);
        Play.Near(new Vector3(0, -1, 30), GameObject.Find("road13").transform.position);
    }
}
