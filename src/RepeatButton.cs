/*
 * Turns a held pointer into repeated onPress calls. OnPointerDown records the press time, and once
 * the hold lasts longer than interval seconds, Update fires onPress each time the accumulated
 * frame time reaches intervalTime. OnPointerUp stops it and fires onRelease. With invokeOnce set,
 * only the first firing of each press happens.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class RepeatButton : MonoBehaviour , IPointerDownHandler, IPointerUpHandler{

    public float interval=0.3f;
    public float intervalTime=0.1f;
    public bool invokeOnce;
    bool hadInvoke;
    bool isPointerDown;
    float recordTime;
    float mTime;
    public UnityEngine.Events.UnityEvent onPress=new UnityEngine.Events.UnityEvent();
    public UnityEngine.Events.UnityEvent onRelease=new UnityEngine.Events.UnityEvent();
    // Use this for initialization
    void Start(){}

    // Update is called once per frame
    void Update ()
    {
        // hadInvoke is cleared only in OnPointerUp, so with invokeOnce the button stays silent
        // until the pointer is lifted and pressed again.
        if (invokeOnce && hadInvoke)
        {
            return;
        }
        if (isPointerDown && (Time.time - recordTime) > interval)
        {
            mTime += Time.deltaTime;
            // mTime sums frame times once the delay has passed; with the defaults it fires about
            // every 0.1 s after a 0.3 s hold, but never more than once per frame.
            if (mTime >= intervalTime)
            {
                onPress.Invoke();
                mTime = 0;
                hadInvoke = true;
            }
        }

    }

    public void OnPointerDown(PointerEventData eventData)
    {
        isPointerDown = true;
        recordTime = Time.time;
    }
    public void OnPointerUp(PointerEventData eventData)
    {
        isPointerDown = false;
        hadInvoke = false;
       onRelease.Invoke();
    }


}
