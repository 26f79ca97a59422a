// Stand-in for the Unity engine (UI): layout groups, LayoutElement, ContentSizeFitter, LayoutRebuilder, LayoutUtility, GraphicRaycaster. Sizes only; nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public interface ILayoutController { void SetLayoutHorizontal(); void SetLayoutVertical(); }
    public interface ILayoutGroup : ILayoutController { }
    public interface ILayoutSelfController : ILayoutController { }
    public interface ILayoutIgnorer { }

    public class LayoutElement : UIBehaviour, ILayoutElement, ILayoutIgnorer
    {
        protected LayoutElement() { }
        public virtual bool ignoreLayout { get; set; }
        public virtual float minWidth { get; set; } = -1;
        public virtual float minHeight { get; set; } = -1;
        public virtual float preferredWidth { get; set; } = -1;
        public virtual float preferredHeight { get; set; } = -1;
        public virtual int layoutPriority { get; set; } = 1;
    }

    // A layout group's sizes come from its active children's sizes (LayoutUtility), as Unity computes them without padding.
    public abstract class LayoutGroup : UIBehaviour, ILayoutElement, ILayoutGroup
    {
        protected Vector2 m_Min, m_Preferred;
        public TextAnchor childAlignment { get; set; }
        protected RectTransform rectTransform { get { return transform as RectTransform; } }
        protected List<RectTransform> rectChildren
        {
            get
            {
                var list = new List<RectTransform>();
                for (int i = 0; i < transform.childCount; i++)
                {
                    var c = transform.GetChild(i) as RectTransform;
                    if (c == null || !c.gameObject.activeInHierarchy) continue;
                    var ig = c.GetComponent<LayoutElement>();
                    if (ig == null || !ig.ignoreLayout) list.Add(c);
                }
                return list;
            }
        }
        protected abstract void Calc(int axis);
        protected void Set(int axis, float min, float preferred)
        {
            if (axis == 0) { m_Min.x = min; m_Preferred.x = preferred; } else { m_Min.y = min; m_Preferred.y = preferred; }
        }
        /// <summary>
        /// Recomputed on every read here; Unity returns values cached by its
        /// CalculateLayoutInputHorizontal and CalculateLayoutInputVertical passes.
        /// </summary>
        public virtual float minWidth { get { Calc(0); return m_Min.x; } }
        public virtual float preferredWidth { get { Calc(0); return m_Preferred.x; } }
        public virtual float minHeight { get { Calc(1); return m_Min.y; } }
        public virtual float preferredHeight { get { Calc(1); return m_Preferred.y; } }
        public virtual int layoutPriority { get { return 0; } }
        /// <summary>
        /// Empty here, so layout groups never move or resize their children; Unity's groups place
        /// and size each child along the axis.
        /// </summary>
        public virtual void SetLayoutHorizontal() { }
        public virtual void SetLayoutVertical() { }
    }

    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        public float spacing { get; set; }
        public bool childControlWidth { get; set; } = true;
        public bool childControlHeight { get; set; } = true;
        protected void CalcAlongAxis(int axis, bool isVertical)
        {
            bool along = (axis == 1) == isVertical;
            float min = 0, pref = 0;
            var children = rectChildren;
            foreach (var c in children)
            {
                float cm = LayoutUtility.GetMinSize(c, axis), cp = LayoutUtility.GetPreferredSize(c, axis);
                if (!(axis == 0 ? childControlWidth : childControlHeight)) cm = cp = axis == 0 ? c.sizeDelta.x : c.sizeDelta.y;
                if (along) { min += cm; pref += cp; } else { min = Mathf.Max(min, cm); pref = Mathf.Max(pref, cp); }
            }
            if (along && children.Count > 1) { min += spacing * (children.Count - 1); pref += spacing * (children.Count - 1); }
            Set(axis, min, pref);
        }
    }

    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
        protected VerticalLayoutGroup() { }
        protected override void Calc(int axis) { CalcAlongAxis(axis, true); }
    }

    public class GridLayoutGroup : LayoutGroup
    {
        public enum Constraint { Flexible, FixedColumnCount, FixedRowCount }
        /// <summary>
        /// Fixed at 2 with no setter; Unity exposes this as the settable constraintCount.
        /// </summary>
        int m_ConstraintCount = 2;
        protected GridLayoutGroup() { }
        public Vector2 cellSize { get; set; } = new Vector2(100, 100);
        public Vector2 spacing { get; set; }
        public Constraint constraint { get; set; }

        protected override void Calc(int axis)
        {
            int n = rectChildren.Count;
            float cell = axis == 0 ? cellSize.x : cellSize.y, space = axis == 0 ? spacing.x : spacing.y;
            int minCount, prefCount;
            if (constraint == Constraint.FixedColumnCount) minCount = prefCount = axis == 0 ? m_ConstraintCount : (n + m_ConstraintCount - 1) / m_ConstraintCount;
            else if (constraint == Constraint.FixedRowCount) minCount = prefCount = axis == 1 ? m_ConstraintCount : (n + m_ConstraintCount - 1) / m_ConstraintCount;
            else if (axis == 0) { minCount = 1; prefCount = Mathf.CeilToInt(Mathf.Sqrt(n)); }
            else
            {
                float width = rectTransform.rect.size.x;
                int cols = Math.Max(1, Mathf.FloorToInt((width + spacing.x + 0.001f) / (cellSize.x + spacing.x)));
                minCount = prefCount = (n + cols - 1) / cols;
            }
            Set(axis, minCount * cell + Math.Max(0, minCount - 1) * space, prefCount * cell + Math.Max(0, prefCount - 1) * space);
        }
    }

    public class ContentSizeFitter : UIBehaviour, ILayoutSelfController
    {
        public enum FitMode { Unconstrained, MinSize, PreferredSize }
        protected ContentSizeFitter() { }
        public FitMode horizontalFit { get; set; }
        public FitMode verticalFit { get; set; }
        public virtual void SetLayoutHorizontal() { Fit(0); }
        public virtual void SetLayoutVertical() { Fit(1); }
        void Fit(int axis)
        {
            var mode = axis == 0 ? horizontalFit : verticalFit;
            if (mode == FitMode.Unconstrained) return;
            var rt = (RectTransform)transform;
            float size = mode == FitMode.MinSize ? LayoutUtility.GetMinSize(rt, axis) : LayoutUtility.GetPreferredSize(rt, axis);
            rt.SetSizeWithCurrentAnchors(axis == 0 ? RectTransform.Axis.Horizontal : RectTransform.Axis.Vertical, size);
        }
    }

    public static class LayoutUtility
    {
        public static float GetMinSize(RectTransform rect, int axis) { return axis == 0 ? GetMinWidth(rect) : GetMinHeight(rect); }
        public static float GetPreferredSize(RectTransform rect, int axis) { return axis == 0 ? GetPreferredWidth(rect) : GetPreferredHeight(rect); }
        public static float GetMinWidth(RectTransform rect) { return GetLayoutProperty(rect, e => e.minWidth, 0); }
        public static float GetPreferredWidth(RectTransform rect) { return Mathf.Max(GetLayoutProperty(rect, e => e.minWidth, 0), GetLayoutProperty(rect, e => e.preferredWidth, 0)); }
        public static float GetMinHeight(RectTransform rect) { return GetLayoutProperty(rect, e => e.minHeight, 0); }
        public static float GetPreferredHeight(RectTransform rect) { return Mathf.Max(GetLayoutProperty(rect, e => e.minHeight, 0), GetLayoutProperty(rect, e => e.preferredHeight, 0)); }
        public static float GetLayoutProperty(RectTransform rect, Func<ILayoutElement, float> property, float defaultValue)
        {
            ILayoutElement source;
            return GetLayoutProperty(rect, property, defaultValue, out source);
        }
        // The highest-priority enabled element with a value >= 0 wins; equal priorities take the largest value, as in Unity.
        public static float GetLayoutProperty(RectTransform rect, Func<ILayoutElement, float> property, float defaultValue, out ILayoutElement source)
        {
            source = null;
            if (rect == null) return 0;
            float min = defaultValue; int maxPriority = int.MinValue;
            foreach (var c in rect.GetComponents<Component>())
            {
                var e = c as ILayoutElement;
                if (e == null) continue;
                var b = c as Behaviour;
                if (b != null && !b.isActiveAndEnabled) continue;
                int prio = e.layoutPriority;
                if (prio < maxPriority) continue;
                float v = property(e);
                if (v < 0) continue;
                if (prio > maxPriority) { min = v; maxPriority = prio; source = e; }
                else if (v > min) { min = v; source = e; }
            }
            return min;
        }
    }

    public static class LayoutRebuilder
    {
        // Children first, then the object itself: the groups measure, then the self-controllers (ContentSizeFitter) apply their sizes.
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot)
        {
            if (layoutRoot == null) return;
            // Unity runs the horizontal pass over the whole tree before the vertical one and sets
            // parents before children; this stub sets both axes on each object after its children.
            for (int i = 0; i < layoutRoot.childCount; i++)
            {
                var c = layoutRoot.GetChild(i) as RectTransform;
                if (c != null && c.gameObject.activeInHierarchy) ForceRebuildLayoutImmediate(c);
            }
            foreach (var c in layoutRoot.GetComponents<Component>())
            {
                var b = c as Behaviour;
                if (b != null && !b.isActiveAndEnabled) continue;
                var lc = c as ILayoutController;
                if (lc != null) { lc.SetLayoutHorizontal(); lc.SetLayoutVertical(); }
            }
        }
    }

    public class GraphicRaycaster : BaseRaycaster
    {
        protected GraphicRaycaster() { }
        public override Camera eventCamera
        {
            // Unity also returns null for a screen-space camera canvas that has no camera, and
            // falls back to Camera.main for a world-space canvas without one; here worldCamera is
            // returned as is.
            get { var c = GetComponentInParent<Canvas>(); return c == null || c.renderMode == RenderMode.ScreenSpaceOverlay ? null : c.worldCamera; }
        }
    }
}
