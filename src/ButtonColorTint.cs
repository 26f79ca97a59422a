/*
 * Tints every Image in targetGraphs with the pressed colour while a pointer is held down, and
 * restores the normal colour on release, on pointer exit and on enable, so a press dragged off the
 * object or cut short by disabling does not leave it tinted.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ButtonColorTint : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler
{
    public Color normal;
    public Color pressed;
    public Image[] targetGraphs;
    /// <summary>
    /// targetGraphs must be assigned, since each handler walks the array.
    /// </summary>
    private void OnEnable()
    {
        for (int i = 0; i < targetGraphs.Length; i++)
        {
            targetGraphs[i].color = normal;
        }

    }
    public void OnPointerDown(PointerEventData eventData)
    {
        for (int i = 0; i < targetGraphs.Length; i++)
        {
            targetGraphs[i].color = pressed;
        }
    }
    public void OnPointerUp(PointerEventData eventData)
    {
        for (int i = 0; i < targetGraphs.Length; i++)
        {
            targetGraphs[i].color = normal;
        }
    }
    public void OnPointerExit(PointerEventData eventData)
    {
        for (int i = 0; i < targetGraphs.Length; i++)
        {
            targetGraphs[i].color = normal;
        }
    }
}
