using UnityEngine;

/// <summary>
/// A set starting position for a fighter entering the scene, instead of a random one.
/// </summary>
public class InitPosInfo
{
    public Vector3 mInitPos;
}
