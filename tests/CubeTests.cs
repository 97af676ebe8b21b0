using System.IO;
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
        Play.Near(new Vector3(0, 0, 25 * 0.02f * 64 / 3), Play.Cube.transform.position);
        Play.Press(KeyCode.Space);
        Play.Frames(25);
        Play.Near(new Vector3(25 * 0.02f * 64 / 3, 0, 26 * 0.02f * 64 / 3), Play.Cube.transform.position);
    }
}
