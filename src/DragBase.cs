/*
 * Horizontal slide-to-unlock handle. On press it records the target's local position and the
 * pointer position in the parent's space. On drag it moves the target by the pointer's offset
 * along X only, clamped to LockBg's width. On release it closes LockScreenUI if the handle ended
 * right of centre, or else snaps the handle back to the left end.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class DragBase : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler
{
    private Vector2 Local_Pointer_Position;
    private Vector3 Panel_Local_Position;

    public RectTransform targetObject;

    private RectTransform parentRectTransform;
    private RectTransform targetRectTransform;

    public Transform LockBg;


    /// <summary>
    /// With no targetObject set, the component drags its own RectTransform; its parent must be a
    /// RectTransform for the point conversions.
    /// </summary>
    private void Awake()
    {
        if (targetObject == null)
        {
            targetObject = transform as RectTransform;
        }
        parentRectTransform = targetObject.parent as RectTransform;
        targetRectTransform = targetObject;
    }


    public void OnPointerDown(PointerEventData data)
    {
        Panel_Local_Position = targetRectTransform.localPosition;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(parentRectTransform, data.position, data.pressEventCamera, out Local_Pointer_Position);
        // Moves the target to the end of its sibling list so it draws over its siblings while it
        // is dragged.
        targetObject.gameObject.transform.SetAsLastSibling();
    }
    public void OnPointerUp(PointerEventData data)
    {
        if(targetObject.localPosition.x>0)
        {
            UIManager.ClosePage<LockScreenUI>();
        }
        else
        {
            // Uses the same left limit as OnDrag; for example, a 600-wide LockBg and a 100-wide
            // handle give Left = -300 + 50 = -250.
            var Left = -LockBg.rectTransform().sizeDelta.x / 2 + targetObject.sizeDelta.x / 2;
            targetObject.localPosition = new Vector3(Left, targetObject.localPosition.y);
        }
    }
  
    public void OnDrag(PointerEventData data)
    {
        Vector2 Natural_Pointer_Vector;
        // If the pointer cannot be mapped into the parent rectangle, this drag event leaves the
        // handle where it is.
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(parentRectTransform, data.position, data.pressEventCamera, out Natural_Pointer_Vector))
        {
            var DragVector3 = Natural_Pointer_Vector - Local_Pointer_Position;

            float Local_X = Panel_Local_Position.x + DragVector3.x;
            // The bounds keep the whole handle within LockBg's width: with widths 600 and 100, X
            // stays in [-250, 250].
            float Left = -LockBg.rectTransform().sizeDelta.x / 2 + targetObject.sizeDelta.x / 2;
            float Right = LockBg.rectTransform().sizeDelta.x / 2 - targetObject.sizeDelta.x / 2f;

            //右边边界禁止
            if (Local_X > Right)
            {
                Local_X = Right;
            }
            //左边边界禁止
            else if (Local_X < Left)
            {
               Local_X = Left;
            }
            targetObject.localPosition = new Vector3(Local_X, targetObject.localPosition.y);
        }
    }

}
