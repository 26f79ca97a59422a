using UnityEngine;

/// <summary>
/// Extension forms of helpers in Utilities and RectTransformEx.
/// </summary>
public static class UtilitiesExtensions
{
    public static T GetChild<T>(this Transform transform, string childName, UnityEngine.Events.UnityAction BtnClickHandle = null) where T : Component
    {
        return Utilities.GetChild<T>(transform, childName, BtnClickHandle);
    }

    public static void SetAnchorStretchParent(this GameObject go)
    {
        RectTransformEx.SetAnchorStretchParent(go);
    }
}
