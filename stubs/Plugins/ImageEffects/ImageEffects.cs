// Stand-in for Unity Standard Assets ImageEffects: the distortion helper that the twirl and vortex effects call.
using UnityEngine;

public static class ImageEffects
{
    /// <summary>Passes the rotation, centre and radius to the distortion material and blits through it.</summary>
    public static void RenderDistortion(Material material, RenderTexture source, RenderTexture destination, float angle, Vector2 center, Vector2 radius)
    {
        Matrix4x4 rotationMatrix = Matrix4x4.TRS(Vector3.zero, Quaternion.Euler(0f, 0f, angle), Vector3.one);
        material.SetMatrix("_RotationMatrix", rotationMatrix);
        material.SetVector("_CenterRadius", new Vector4(center.x, center.y, radius.x, radius.y));
        material.SetFloat("_Angle", angle * Mathf.Deg2Rad);
        Graphics.Blit(source, destination, material);
    }
}
