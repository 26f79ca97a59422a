/*
 * Moves a child of a LoopScrollRect's content to the center of the viewport; for grid layouts, it
 * instead pins the list to the viewport edge when the target sits near either end of the list.
 * While enabled, the component switches the scroll rect to Unrestricted movement with no end-drag
 * type and saves the previous settings. It writes those settings back on disable or when the user
 * begins a drag. CenterChild either shifts content.anchoredPosition at once or arms a tween that
 * Update advances a fixed number of units each frame. A panel can mark an index with
 * MarkCenterChildWhenOpenPanel so that the first matching Check call centers that item once.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// 让 scrollRect 显示的孩子中， 最居中的孩子 拉到 scrollRect的 View 的中心上！
/// </summary>
[RequireComponent(typeof(LoopScrollRect))]
public class CenterScrollRectChild : MonoBehaviour, IBeginDragHandler, IEndDragHandler, IDragHandler
{
    /// <summary>
    /// Invoked with no arguments from the matching drag handler below; null means nobody is
    /// listening.
    /// </summary>
    public Action OnBeginDragEvent = null;
    public Action OnDragEvent = null;
    public Action OnEndDragEvent = null;

    //初速度
    private float initialVelocity = 10f;
    //经过多久能滚动到指定区域
    private float smoothTime = 0.5f;
    //每次更新要滚动的多少单位的距离
    private float deltaPerUpdate = 8;

    /// <summary>
    /// Taken in Awake from the LoopScrollRect that RequireComponent guarantees on this object.
    /// </summary>
    private LoopScrollRect scrollRect = null;
    /// <summary>
    /// Set by CenterChild when a tween is requested; cleared by Update once the target is reached,
    /// or by a later non-tween CenterChild.
    /// </summary>
    private bool startTweenFlag = false;
    /// <summary>
    /// Target value of content.anchoredPosition on tweenAxis: the value at the time of the call
    /// plus the centering offset.
    /// </summary>
    private float targetPos = 0f;
    private float curVelocity = 0f;
    /// <summary>
    /// Distance still to travel. CenterChild sets it to the absolute centering offset, and Update
    /// subtracts deltaPerUpdate from it each frame, using the negative remainder to land exactly on
    /// the target.
    /// </summary>
    private float DeltaPos;

    /// <summary>
    /// True between OnBeginDrag and OnEndDrag.
    /// </summary>
    public bool isDrag = false;

    //目标聚焦到中间的孩子的序号   
    private int centerItemIndex = 0;
    //目标被聚焦到中间的滚动轴
    private RectTransform.Axis tweenAxis = RectTransform.Axis.Horizontal;

    //当OnEnable的时候聚焦孩子
    private bool centerItemOnActiveFlag = true;


    /// <summary>
    /// True while the scroll rect carries the centering settings and the two fields below hold the
    /// values to put back; it stops a second set call from overwriting the saved originals with
    /// Unrestricted/None.
    /// </summary>
    private bool isNeedSettingSetFlag = false;
    private LoopScrollRect.MovementType originalMovementType = LoopScrollRect.MovementType.Unrestricted;
    private LoopScrollRect.EEndDragType originalEndDragType = LoopScrollRect.EEndDragType.None;

    void Awake()
    {
        // Awake runs before the first OnEnable, so the settings are saved here and OnEnable's call
        // does nothing until OnDisable has restored them.
        scrollRect = GetComponent<LoopScrollRect>();
        setMovementTypeAndInertia();
    }

    void OnEnable()
    {
        setMovementTypeAndInertia();
    }

    void OnDisable()
    {
        restoreMovementTypeAndInertia();
    }

    /// <summary>
    /// Saves the current movement type and end-drag type only once, then forces Unrestricted and
    /// EEndDragType.None until restoreMovementTypeAndInertia runs.
    /// </summary>
    private void setMovementTypeAndInertia()
    {
        if (scrollRect != null && !isNeedSettingSetFlag)
        {
            isNeedSettingSetFlag = true;

            originalMovementType = scrollRect.movementType;
            originalEndDragType = scrollRect.endDragType;

            scrollRect.movementType = LoopScrollRect.MovementType.Unrestricted;
            scrollRect.endDragType = LoopScrollRect.EEndDragType.None;
        }
    }

    /// <summary>
    /// Puts the saved values back only when they were saved, so a second call, for example
    /// OnBeginDrag followed by OnDisable, changes nothing.
    /// </summary>
    private void restoreMovementTypeAndInertia()
    {
        if (scrollRect != NULL.Instance && isNeedSettingSetFlag)
        {
            isNeedSettingSetFlag = false;

            scrollRect.movementType = originalMovementType;
            scrollRect.endDragType = originalEndDragType;
        }
    }

    /// <summary>
    /// Measures each content child's center against the viewport center, both in viewport local
    /// space, and returns the closest child's GameObject, or null when the content has no children.
    /// </summary>
    public GameObject GetNearCenterChild()
    {
        GameObject resultObj = null;

        float bestDistance = float.MaxValue;

        if(scrollRect != NULL.Instance && scrollRect.viewport != NULL.Instance && scrollRect.content != NULL.Instance)
        {
            Vector2 viewportCenterPos = scrollRect.viewport.rect.center;

            // Children are walked in sibling order, which relies on that order following the
            // scroll direction so the distance falls and then rises.
            for(int k = 0; k < scrollRect.content.childCount; k++)
            {
                Transform trans = scrollRect.content.GetChild(k);
                if(trans != NULL.Instance)
                {
                    RectTransform childRect = trans.GetComponent<RectTransform>();
                    Vector2 childRectCenter = childRect.rect.center;//childRect 的rect取pivot为0.5的中心
                    // Maps the child's rect center to world space and then into the viewport's
                    // local space, so it can be compared with viewport.rect.center.
                    Vector2 worldPos = childRect.localToWorldMatrix.MultiplyPoint(childRectCenter);
                    Vector2 viewportPos = scrollRect.viewport.worldToLocalMatrix.MultiplyPoint(worldPos);
                    Vector2 delta = viewportCenterPos - viewportPos;
                    // Using <= lets the later of two equally distant children win.
                    if(delta.magnitude <= bestDistance)
                    {
                        resultObj = childRect.gameObject;
                        bestDistance = delta.magnitude;
                    }
                    else
                    {
                        // Stops at the first child that is farther than the best so far; for
                        // example, distances 120, 40, 30, 90 pick the third child and never look
                        // past the fourth.
                        break;  //优化：发现越来越大的时候跳出，减少循环。
                    }

                }
            }
        }

        return resultObj;
    }

    /// <summary>
    /// Shifts the content along one axis by the offset between the child's center and the viewport
    /// center, either at once or as a tween driven by Update.
    /// </summary>
    public void CenterChild(GameObject child, RectTransform.Axis axis, bool tween = false, bool updateCanvas = false, bool checkChildsParent = true)
    {
        if (child != NULL.Instance && scrollRect != NULL.Instance && scrollRect.viewport != NULL.Instance && scrollRect.content != NULL.Instance)
        {
            // Re-applies the centering settings, which OnBeginDrag may have restored.
            setMovementTypeAndInertia();

            if(scrollRect != NULL.Instance)
            {
                scrollRect.velocity = Vector2.zero;
            }

            // Only logs the mismatch; centering still goes ahead with the given child.
            if(checkChildsParent && child.transform.parent != scrollRect.content)
            {
                GameDebug.LogError("CenterChild居中孩子检查，出错，调用错了？");

            }

            if(updateCanvas)
            {
                // Forces a layout pass so that freshly built or resized children report current
                // rects before they are measured.
                Canvas.ForceUpdateCanvases();
            }

            RectTransform childRect = child.GetComponent<RectTransform>();
            if(childRect != NULL.Instance)
            {
                Vector2 viewportCenterPos = scrollRect.viewport.rect.center;
                Vector2 childRectCenterPos = childRect.rect.center;
                Vector2 worldPos = childRect.localToWorldMatrix.MultiplyPoint(childRectCenterPos);
                Vector2 viewportPos = scrollRect.viewport.worldToLocalMatrix.MultiplyPoint(worldPos);
                // Example: if the viewport center is at 0 and the child's center maps to x = 150,
                // then delta.x = -150, and the content moves 150 units left to bring the child to
                // the center.
                Vector2 delta = viewportCenterPos - viewportPos;

                float value = ((axis == RectTransform.Axis.Horizontal) ? delta.x : delta.y);

                // Recorded for both modes, but only a tween reads it.
                DeltaPos = Mathf.Abs(value);

                if(tween)
                {
                    startTweenFlag = true;
                    curVelocity = initialVelocity;
                    tweenAxis = axis;
                    // The tween aims for current position plus offset; Update then moves toward it
                    // from whatever position the content has each frame.
                    targetPos = (axis == RectTransform.Axis.Horizontal) ? (scrollRect.content.anchoredPosition.x + value) : (scrollRect.content.anchoredPosition.y + value);
                }
                else
                {
                    startTweenFlag = false;

                    if (axis == RectTransform.Axis.Horizontal)
                    {
                        Vector2 normal = scrollRect.content.anchoredPosition;
                        normal.x += value;
                        scrollRect.content.anchoredPosition = normal;
                    }
                    else
                    {
                        Vector2 normal = scrollRect.content.anchoredPosition;
                        normal.y += value;
                        scrollRect.content.anchoredPosition = normal;
                    }
                }


            }
        }
    }

    /// <summary>
    /// For a grid content whose parent check passes, the method picks the scroll axis from the
    /// attached horizontal or vertical loop component. If the whole list from the first item to
    /// this child fits in half the viewport, it snaps the start edge of the list near the
    /// viewport's start. If the span from this child to the last item fits in half the viewport, it
    /// snaps the list's end to the viewport's end. Otherwise it falls back to CenterChild, which is
    /// the only path that honours tween.
    /// </summary>
    public void CenterGridLayoutChildWhenPossible(GameObject child, bool tween = false, bool updateCanvas = false)
    {
        NULL.ResetCounter();

        if(child != NULL.Instance && scrollRect != NULL.Instance && scrollRect.viewport != NULL.Instance && scrollRect.content != NULL.Instance && child.transform.parent == scrollRect.content)
        {

            if(updateCanvas)
            {
                // Cleared after forcing the update so that the CenterChild fallback does not force
                // it a second time.
                updateCanvas = false;
                Canvas.ForceUpdateCanvases();
            }

            // Defaults to horizontal, and stays horizontal after the error log when neither loop
            // component is found.
            RectTransform.Axis unLimitedAxis = RectTransform.Axis.Horizontal;
            if (scrollRect.GetComponent<LoopHorizontalScrollRect>() != null)
            {
                unLimitedAxis = RectTransform.Axis.Horizontal;
            }
            else  if (scrollRect.GetComponent<LoopVerticalScrollRect>() != null)
            {
                unLimitedAxis = RectTransform.Axis.Vertical;
            }
            else
            {
                GameDebug.LogError("CenterGridLayoutChildWhenPossible: 没有识别的layout方式！");
            }

            GridLayoutGroup groupInfo = scrollRect.content.GetComponent<GridLayoutGroup>();
            RectTransform childRect = child.GetComponent<RectTransform>();

            
            if(groupInfo != NULL.Instance && childRect != NULL.Instance)
            {
                Vector2 childRectCenterPos = childRect.rect.center;
                Vector2 worldPos = childRect.localToWorldMatrix.MultiplyPoint(childRectCenterPos);
                Vector2 viewportPos = scrollRect.viewport.worldToLocalMatrix.MultiplyPoint(worldPos);

                // Offsets from the child's center to the viewport's start edge (left, or top for
                // vertical) and its end edge (right, or bottom), in viewport units.
                float backMax = unLimitedAxis == RectTransform.Axis.Horizontal ? scrollRect.viewport.rect.xMin - viewportPos.x : scrollRect.viewport.rect.yMax - viewportPos.y;
                float frontMax = unLimitedAxis == RectTransform.Axis.Horizontal ? scrollRect.viewport.rect.xMax - viewportPos.x : scrollRect.viewport.rect.yMin - viewportPos.y;


                ScrollItem tmpItemData = child.GetComponent<ScrollItem>();
                if(tmpItemData != NULL.Instance)
                {
                    int index = tmpItemData.index;

                    // ScrollItem.index is treated as the item's position along the scroll axis, so
                    // each item adds one cell plus one spacing.
                    float floatingAreaSize = unLimitedAxis == RectTransform.Axis.Horizontal ? groupInfo.cellSize.x : groupInfo.cellSize.y;
                    float cellSpace = unLimitedAxis == RectTransform.Axis.Horizontal ? groupInfo.spacing.x : groupInfo.spacing.y;
                    float totalLenth = unLimitedAxis == RectTransform.Axis.Horizontal ? scrollRect.viewport.rect.width : scrollRect.viewport.rect.height;

                    // Span from the first item's start edge to this child's center. Example: with
                    // cell 100, spacing 10 and index 1, this gives 110 + 50 = 160.
                    float backWidth = ((index > 0) ? (floatingAreaSize + cellSpace) * index : 0) + floatingAreaSize / 2;
                    // Span from this child's center to the last item's end edge. Example: with
                    // totalCount 10 and index 1, this gives 8 × 110 + 50 = 930.
                    float frontWidth = ((scrollRect.totalCount - 1 - index > 0) ? (floatingAreaSize + cellSpace) * (scrollRect.totalCount - 1 - index) : 0) + floatingAreaSize / 2;

                    // Both spans fit in half the viewport. The child's center moves to the start
                    // edge plus backWidth plus half a cell, which leaves the first item's start
                    // half a cell inside the viewport's start edge.
                    if(backWidth <= totalLenth / 2 && frontWidth <= totalLenth / 2)
                    {
                        Vector3 normal = scrollRect.content.anchoredPosition;
                        if (unLimitedAxis == RectTransform.Axis.Horizontal)
                        {
                            normal.x += (backWidth + backMax + floatingAreaSize / 2);
                        }
                        else
                        {
                            // The vertical axis grows upward: this puts the child's center at yMax
                            // − backWidth − cell/2.
                            normal.y -= (backWidth - backMax + floatingAreaSize / 2);//Y轴是反的
                        }

                        scrollRect.content.anchoredPosition = normal;

                    }
                    else if(backWidth <= totalLenth / 2)
                    {
                        // The child is near the start of the list. Its center moves to start edge
                        // + backWidth, so the first item's start lines up with the viewport's
                        // start edge (its top when vertical). In the example above, 160 ≤ 300
                        // while 930 > 300 with a 600-unit viewport, so this branch runs.
                        Vector3 normal = scrollRect.content.anchoredPosition;
                        if (unLimitedAxis == RectTransform.Axis.Horizontal)
                        {
                            normal.x += (backWidth + backMax);
                        }
                        else
                        {
                            normal.y -= (backWidth - backMax);//Y轴是反的
                        }

                        scrollRect.content.anchoredPosition = normal;
                    }
                    else if(frontWidth <= totalLenth / 2)
                    {
                        // The child is near the end of the list. Its center moves to end edge −
                        // frontWidth (horizontal) or yMin + frontWidth (vertical), so the last
                        // item's end lines up with the viewport's end edge.
                        Vector3 normal = scrollRect.content.anchoredPosition;
                        if (unLimitedAxis == RectTransform.Axis.Horizontal)
                        {
                            normal.x -= (frontWidth - frontMax);
                        }
                        else
                        {
                            normal.y += (frontWidth + frontMax);//Y轴是反的
                        }

                        scrollRect.content.anchoredPosition = normal;
                    }
                    else
                    {
                        // 需要中间孩子的刚好 尽量也在里面

                        CenterChild(child, unLimitedAxis, tween, updateCanvas);

                    }
                }

            }

        }
    }


    /// <summary>
    /// Arms a one-shot centering request for the item with this index; the flag starts armed with
    /// index 0.
    /// </summary>
    public void MarkCenterChildWhenOpenPanel(int childIndex)
    {
        centerItemIndex = childIndex;
        centerItemOnActiveFlag = true;
    }

    /// <summary>
    /// Centers the item only if the request is armed and the index matches. It disarms first, so
    /// later calls do nothing, then uses the grid path with a forced canvas update and no tween.
    /// </summary>
    public void CheckAndCenterGridLayoutChildWhenPossibleWhenOpenPanel(Transform item, int childIndex)
    {
        if(centerItemOnActiveFlag && childIndex == centerItemIndex)
        {
            centerItemOnActiveFlag = false;
            CenterGridLayoutChildWhenPossible(item.gameObject, false, true);
        }
    }

    /// <summary>
    /// Same one-shot check as above, but it centers directly on the given axis, with no tween and
    /// no canvas update.
    /// </summary>
    public void CheckAndCenterChildWhenOpenPanel(int childIndex, Transform item, RectTransform.Axis axis)
    {
        if(centerItemOnActiveFlag && childIndex == centerItemIndex)
        {
            centerItemOnActiveFlag = false;
            CenterChild(item.gameObject, axis);
        }
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        // Hands the original movement and end-drag settings back so the user's drag behaves as
        // configured. They stay restored after the drag until the next CenterChild or re-enable.
        restoreMovementTypeAndInertia();

        if (OnBeginDragEvent != null)
        {
            OnBeginDragEvent();
        }

        isDrag = true;
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (OnDragEvent != null)
        {
            OnDragEvent();
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (OnEndDragEvent != null)
        {
            OnEndDragEvent();
        }

        isDrag = false;

    }

    /// <summary>
    /// Advances an armed tween by deltaPerUpdate units per frame, with no scaling by frame time.
    /// For example, with an offset of -20 and starting at 0, the steps go to -8, then -16, then the
    /// third step would reach -24 but is corrected to -20 and the tween ends.
    /// </summary>
    public void Update()
    {
        if(startTweenFlag)
        {
            float currValue = (tweenAxis == RectTransform.Axis.Horizontal) ? scrollRect.content.anchoredPosition.x : scrollRect.content.anchoredPosition.y;
            float tmpResultValue = currValue;
            bool tmpEndThisFlag = false;

            // Spent before the step is applied, so a negative value means this step would
            // overshoot by exactly that amount.
            DeltaPos -= deltaPerUpdate;

            if (currValue < targetPos)
            {
                tmpResultValue = currValue + deltaPerUpdate;

                if (DeltaPos < 0)
                {
                    // DeltaPos is negative here, so this pulls the step back to land on the
                    // target.
                    tmpResultValue += DeltaPos;
                    tmpEndThisFlag = true;
                }
            }
            else if (currValue > targetPos)
            {
                tmpResultValue = currValue - deltaPerUpdate;

                if(DeltaPos < 0)
                {
                    tmpResultValue -= DeltaPos;
                    tmpEndThisFlag = true;
                }
            }
            else
            {
                // Already at the target: the tween ends without moving.
                tmpEndThisFlag = true;
            }
            
            Vector2 normalPos = scrollRect.content.anchoredPosition;

            if (tweenAxis == RectTransform.Axis.Horizontal)
            {
                normalPos.x = tmpResultValue;
            }
            else
            {
                normalPos.y = tmpResultValue;
            }

            if (tmpEndThisFlag)
            {
                // Cleared before the final write; the position set below is still the landing
                // value.
                startTweenFlag = false;
            }
 
            scrollRect.content.anchoredPosition = normalPos;
            
        }
    }

}
