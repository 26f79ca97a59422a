/*
 * Measures the size a ContentSizeFitter-driven RectTransform has right now, without waiting for
 * the next layout pass. GetPreferredSize forces an immediate rebuild, then reads each axis as a
 * minimum or a preferred size, chosen by that axis's fit mode.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[RequireComponent(typeof(ContentSizeFitter))]
public class ContentImmediate : MonoBehaviour
{
    private RectTransform m_RectTransform;

    private ContentSizeFitter m_ContentSizeFitter;

    private RectTransform rectTransform
    {
        get
        {
            if (m_RectTransform == null)
                m_RectTransform = GetComponent<RectTransform>();
            return m_RectTransform;
        }
    }

    private ContentSizeFitter contentSizeFitter
    {
        get
        {
            if (m_ContentSizeFitter == null)
                m_ContentSizeFitter = GetComponent<ContentSizeFitter>();
            return m_ContentSizeFitter;
        }
    }

    public Vector2 GetPreferredSize()
    {
        // Without the forced rebuild, the layout values could still reflect the state before the
        // latest content change.
        LayoutRebuilder.ForceRebuildLayoutImmediate(rectTransform);
        return new Vector2(HandleSelfFittingAlongAxis(0), HandleSelfFittingAlongAxis(1));
    }

    private float HandleSelfFittingAlongAxis(int axis)
    {
        ContentSizeFitter.FitMode fitting = (axis == 0 ? contentSizeFitter.horizontalFit : contentSizeFitter.verticalFit);
        // Only MinSize reads the minimum; both Unconstrained and PreferredSize fall through to the
        // preferred size.
        if (fitting == ContentSizeFitter.FitMode.MinSize)
            return LayoutUtility.GetMinSize(rectTransform, axis);
        else
            return LayoutUtility.GetPreferredSize(rectTransform, axis);
    }
}
