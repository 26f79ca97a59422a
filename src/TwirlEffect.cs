/*
 * Twirl camera effect: each frame it passes the material, angle, center and radius to
 * ImageEffects.RenderDistortion, which renders source into destination.
 */
using UnityEngine;

[AddComponentMenu("Image Effects/Displacement/Twirl")]
[ExecuteInEditMode]
public class TwirlEffect : ImageEffectBase
{

    public Vector2 radius = new Vector2(0.3F, 0.3F);
    public float angle = 50F;

    public Vector2 center = new Vector2(0.5F, 0.5F);

    // Called by camera to apply image effect
    void OnRenderImage (RenderTexture source, RenderTexture destination) {
        ImageEffects.RenderDistortion (material, source, destination, angle, center, radius);
    }
}
