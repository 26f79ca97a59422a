using UnityEngine;

[RequireComponent(typeof(Camera))]
[AddComponentMenu("")]
public class ImageEffectBase : MonoBehaviour
{
    public Shader shader;

    Material m_Material;

    // Called when start
    protected virtual void Start()
    {
        // Disable the image effect if GPU not support.
        if (!SystemInfo.supportsImageEffects)
        {
            // Returning here skips the shader check; either failure leaves the effect disabled.
            enabled = false;
            return;
        }

        // Disable the image effect if the shader can't
        // run on the users graphics card
        if (!shader || !shader.isSupported)
            enabled = false;
    }

    protected Material material
    {
        get
        {
            // Built lazily on first use and kept out of the scene; OnDisable destroys it, so
            // re-enabling builds a fresh one.
            if (m_Material == null)
            {
                m_Material = new Material(shader);
                m_Material.hideFlags = HideFlags.HideAndDontSave;
            }
            return m_Material;
        }
    }

    protected virtual void OnDisable()
    {
        if (m_Material)
        {
            DestroyImmediate(m_Material);
        }
    }
}
