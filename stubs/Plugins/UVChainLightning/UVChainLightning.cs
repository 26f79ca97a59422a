// Stand-in for the UVChainLightning effect script: a lightning line between two fighters, drawn only, so it keeps its settings.
using UnityEngine;

public class UVChainLightning : MonoBehaviour
{
    private object start;
    private object target;
    private float offsetX;
    private float duration;

    /// <summary>The chain runs from one fighter to the other for the duration; offsetX sets its sideways swing.</summary>
    public void SetTarget(object start, object target, float offsetX, float duration)
    {
        this.start = start;
        this.target = target;
        this.offsetX = offsetX;
        this.duration = duration;
    }
}
