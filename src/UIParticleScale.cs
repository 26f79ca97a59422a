/*
 * Shrinks particle effects under a UI object on screens narrower than the 1280×720 aspect ratio.
 * Awake records every child ParticleSystem's transform and starting scale, including inactive
 * ones. Start then scales each one once from those saved values.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// UIParticleScale
/// </summary>
public class UIParticleScale : MonoBehaviour
{
    List<ScaleData> scaleDatas;

    void Awake()
    {
        scaleDatas = new List<ScaleData>();
        ParticleSystem[] particles = transform.GetComponentsInChildren<ParticleSystem>(true);
        foreach (var particle in particles)
        {
            scaleDatas.Add(new ScaleData() { transform = particle.transform, beginScale = particle.transform.localScale });
        }
    }

    void Start()
    {
        float designScreenWidth = 1280f;
        float designScreenHeight = 720f;      
        float designRatio = designScreenWidth / designScreenHeight;
        float curRatio = Screen.width * 1.0f / Screen.height;

        foreach (var item in scaleDatas)
        {
            if (item.transform != null)
            {
                // For example, a 1024×768 screen has ratio 1.333 against the design ratio of
                // 1.778, so each scale is multiplied by 0.75; wider screens restore the starting
                // scale.
                if (curRatio < designRatio)
                {
                    float scale = curRatio / designRatio;
                    item.transform.localScale = item.beginScale * scale;
                }
                else
                {
                    item.transform.localScale = item.beginScale;
                }
            }
        }


    }

    //用于记录信息
    class ScaleData
    {
        public Transform transform;
        public Vector3 beginScale = Vector3.one;
    }
}
