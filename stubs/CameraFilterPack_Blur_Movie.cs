/*
 * Stand-in for an outside camera-effect script: it only holds the blur Radius that r7st and
 * tr0771cam drive; nothing is drawn.
 */
using UnityEngine;

public class CameraFilterPack_Blur_Movie : MonoBehaviour
{
    public float Radius;
}
