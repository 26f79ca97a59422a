/*
 * Turns a UI object's pointer, drag and cancel events into public delegate fields. Get attaches
 * the component once per object. Each interface method then calls its delegate only if one is
 * assigned.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Pointer and drag events of a UI object as plain delegates: EventTriggerListener.Get(go).onClick = ...
/// </summary>
public class EventTriggerListener : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler, IDragHandler, IEndDragHandler, ICancelHandler
{
    public delegate void VoidDelegate(GameObject go);

    public delegate void DataDelegate(GameObject go, PointerEventData eventData);

    public VoidDelegate onClick;
    public VoidDelegate onDown;
    public VoidDelegate onUp;
    public VoidDelegate onCancel;
    public DataDelegate onDrag;
    public DataDelegate onEndDrag;

    /// <summary>The object's listener, added the first time.</summary>
    public static EventTriggerListener Get(GameObject go)
    {
        // Repeated calls return the same component, so assigning a delegate replaces the earlier
        // handler unless it is combined with +=.
        EventTriggerListener listener = go.GetComponent<EventTriggerListener>();
        if (listener == null)
        {
            listener = go.AddComponent<EventTriggerListener>();
        }
        return listener;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        // An event with no handler assigned is ignored.
        if (onClick != null) onClick(gameObject);
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (onDown != null) onDown(gameObject);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (onUp != null) onUp(gameObject);
    }

    public void OnDrag(PointerEventData eventData)
    {
        // Drag delegates also get eventData, which holds the pointer's position and delta.
        if (onDrag != null) onDrag(gameObject, eventData);
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (onEndDrag != null) onEndDrag(gameObject, eventData);
    }

    public void OnCancel(BaseEventData eventData)
    {
        if (onCancel != null) onCancel(gameObject);
    }
}
