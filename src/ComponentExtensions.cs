/*
 * Extension helpers: a RectTransform accessor for any component, and a linear remap of a float
 * between ranges.
 */
using UnityEngine;

public static class ComponentExtensions
{
    public static RectTransform rectTransform(this Component cp)
    {
        // Returns null when the component's transform is a plain Transform.
        return cp.transform as RectTransform;
    }



    /// <summary>
    /// Example: 5 mapped from 0..10 onto 0..100 gives 50; equal from1 and to1 divide by zero.
    /// </summary>
    public static float Remap(this float value, float from1, float to1,float from2, float to2)
    {
        return ((value - from1) / (to1 - from1)) * (to2 - from2) + from2;
    }
}
