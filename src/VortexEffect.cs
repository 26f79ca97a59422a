/*
 * Short-lived vortex: SetInit resets the angle, center and countdown and enables the component,
 * then Update drifts the center until the two-second delay runs out and the component disables
 * itself.
 */
using UnityEngine;

[AddComponentMenu("Image Effects/Vortex")]
[ExecuteInEditMode]
public class VortexEffect : ImageEffectBase
{

    public Vector2 radius = new Vector2(0.4F, 0.4F);
    public float angle = 50F;

    public Vector2 center = new Vector2(0.50F, 0.50F);
    public float directX = 1.0f;
    public float directY = 1.0f;

    float delay = 2f;

    public void SetInit()
    {
        angle = 20F;
        center.x = 0.5f;
        center.y = 0.5f;
        delay = 2f;
        enabled = true;
    }

    void Update(){
        delay -= Time.deltaTime;
        if (delay < 0)
        {
            this.enabled = false;
        }
        // At 1.7 per second for two seconds, the center moves about 3.4 along each axis.
        center.x += Time.deltaTime * 1.7f * directX;
        center.y += Time.deltaTime * 1.7f *  directY;
    }

    // Called by camera to apply image effect
    void OnRenderImage (RenderTexture source, RenderTexture destination) {
        ImageEffects.RenderDistortion (material, source, destination, angle, center, radius);
    }

}
