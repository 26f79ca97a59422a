/*
 * Stretches a RectTransform to fill its parent rect exactly, with a GameObject overload that
 * forwards to it.
 */
using UnityEngine;

public class RectTransformEx
{
    public static void SetAnchorStretchParent(RectTransform rt)
    {
        if (rt != null)
        {
            rt.anchorMin = Vector2.zero;
            rt.anchorMax = Vector2.one;
            // Zero offsets after full-span anchors leave no inset, so the rect's edges meet the
            // parent's edges.
            rt.offsetMin = Vector2.zero;
            rt.offsetMax = Vector2.zero;
        }
        else
        {
            GameDebug.LogWarning("RectTransformEx.SetAnchorStretchHorizontalAndVertical rt == null !");
        }
    }

    public static void SetAnchorStretchParent(GameObject rtGo)
    {
        // A plain Transform casts to null here and ends in the warning branch.
        RectTransform rt = rtGo.transform as RectTransform;
        SetAnchorStretchParent(rt);
    }
}
