/*
 * Grayscale camera effect: every rendered frame, it loads the ramp texture and ramp offset into
 * the shared material and blits the source image through it.
 */
using UnityEngine;

[AddComponentMenu("Image Effects/Color Adjustments/Grayscale")]
[ExecuteInEditMode]
public class GrayscaleEffect : ImageEffectBase
{
    public Texture textureRamp;
    public float rampOffset;

    // Called by the camera to apply the image effect
    void OnRenderImage (RenderTexture source, RenderTexture destination) {
        material.SetTexture ("_RampTex", textureRamp);
        material.SetFloat ("_RampOffset", rampOffset);
        Graphics.Blit (source, destination, material);
    }
}
