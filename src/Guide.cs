using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// On a tutorial mask: touches on the mask are blocked everywhere except over the target, so
/// only the highlighted control can be used.
/// </summary>
public class Guide : MonoBehaviour, ICanvasRaycastFilter
{
    public Image target;

    public bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
    {
        if (target == null)
        {
            return true;
        }
        return !RectTransformUtility.RectangleContainsScreenPoint(target.rectTransform, screenPoint, eventCamera);
    }
}
