// Stand-in for the Unity engine: Transform and RectTransform (hierarchy, local/world placement, UI rect layout)
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Keeps the transform hierarchy and local and world placement close to Unity, but an object
    /// marked placeholder grows missing children when looked up by Find or GetChild, instead of
    /// giving null or an error.
    /// </summary>
    public enum Space { World = 0, Self = 1 }

    public class Transform : Component, IEnumerable
    {
        internal Transform parentT;
        internal readonly List<Transform> children = new List<Transform>();
        internal Vector3 lp;
        internal Quaternion lr = Quaternion.identity;
        internal Vector3 ls = Vector3.one;

        internal Transform() { }

        public virtual Vector3 localPosition { get => lp; set => lp = value; }
        public Quaternion localRotation { get => lr; set => lr = value; }
        public Vector3 localScale { get => ls; set => ls = value; }
        public Vector3 localEulerAngles { get => lr.eulerAngles; set => lr = Quaternion.Euler(value); }

        public Transform parent { get => parentT; set => SetParent(value, true); }
        public Transform root { get { var t = this; while (t.parentT != null) t = t.parentT; return t; } }
        public int childCount => children.Count;

        public Matrix4x4 localToWorldMatrix
        {
            get
            {
                var m = Matrix4x4.TRS(localPosition, lr, ls);
                return parentT != null ? parentT.localToWorldMatrix * m : m;
            }
        }
        public Matrix4x4 worldToLocalMatrix => localToWorldMatrix.inverse;

        public Vector3 position
        {
            get => parentT != null ? parentT.TransformPoint(localPosition) : localPosition;
            set => localPosition = parentT != null ? parentT.InverseTransformPoint(value) : value;
        }
        public Quaternion rotation
        {
            get => parentT != null ? parentT.rotation * lr : lr;
            set => lr = parentT != null ? Quaternion.Inverse(parentT.rotation) * value : value;
        }
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 lossyScale => parentT != null ? Vector3.Scale(parentT.lossyScale, ls) : ls;
        public Vector3 up { get => rotation * Vector3.up; set => rotation = Quaternion.FromToRotation(Vector3.up, value); }
        public Vector3 forward { get => rotation * Vector3.forward; set => rotation = Quaternion.LookRotation(value); }

        public Vector3 TransformPoint(Vector3 p) => localToWorldMatrix.MultiplyPoint3x4(p);
        public Vector3 InverseTransformPoint(Vector3 p) => worldToLocalMatrix.MultiplyPoint3x4(p);
        public void Rotate(Vector3 eulers) => Rotate(eulers, Space.Self);
        public void Rotate(Vector3 eulers, Space relativeTo)
        {
            var q = Quaternion.Euler(eulers);
            if (relativeTo == Space.Self) lr = lr * q;
            else rotation = q * rotation;
        }
        public void Rotate(float x, float y, float z) => Rotate(new Vector3(x, y, z));

        // ---- hierarchy ----
        public void SetParent(Transform p) => SetParent(p, true);
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if ((object)p == this || p == parentT) return;
            var g = gameObject;
            bool was = g.activeInHierarchy;
            Vector3 wp = position; Quaternion wr = rotation; Vector3 wsc = lossyScale;
            if (parentT != null) parentT.children.Remove(this); else Host.RemoveRoot(g);
            parentT = p;
            if (p != null) p.children.Add(this); else if (!g.isAsset) Host.AddRoot(g);
            if (worldPositionStays)
            {
                rotation = wr; position = wp;
                var ps = p != null ? p.lossyScale : Vector3.one;
                ls = new Vector3(ps.x != 0 ? wsc.x / ps.x : wsc.x, ps.y != 0 ? wsc.y / ps.y : wsc.y, ps.z != 0 ? wsc.z / ps.z : wsc.z);
            }
            bool now = g.activeInHierarchy;
            if (was && !now) g.Deactivate();
            else if (!was && now) g.Activate();
        }

        public Transform GetChild(int index)
        {
            // On a placeholder, an index past the end creates children named by their index up to
            // it, where Unity throws for an index out of range.
            if (gameObject.placeholder)
                while (index >= children.Count) MakeChild(children.Count.ToString());
            return children[index];
        }
        public void SetSiblingIndex(int index)
        {
            // A root object keeps its place here, while Unity reorders the scene's root objects.
            if (parentT == null) return;
            var list = parentT.children;
            list.Remove(this);
            list.Insert(Math.Max(0, Math.Min(index, list.Count)), this);
        }
        public void SetAsLastSibling() => SetSiblingIndex(int.MaxValue);
        public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();

        // Find by path; on placeholder objects a missing path is created.
        public Transform Find(string n) => FindPath(n, gameObject.placeholder);
        internal Transform FindPath(string path, bool grow)
        {
            if (path == null) return null;
            Transform t = this;
            foreach (var part in path.Split('/'))
            {
                if (part.Length == 0) continue;
                Transform next = null;
                foreach (var c in t.children) if (c.gameObject.name == part) { next = c; break; }
                if (next == null)
                {
                    // Unity's Find returns null for a missing child; here the child is created
                    // when grow is set or this level is a placeholder, and Grows accepts the name.
                    if (!grow && !t.gameObject.placeholder || !Grows(part)) return null;
                    next = t.MakeChild(part);
                }
                t = next;
            }
            return t;
        }
        // A numbered series (star0, star1 ... mapCell_0 ... star_Btn_00) grows its first ten members only, so
        // that a scan "until the first missing index" over a placeholder ends.
        static bool Grows(string name)
        {
            int i = name.Length;
            while (i > 0 && char.IsDigit(name[i - 1])) i--;
            // A name not ending in digits grows; "star12" does not, as 12 is not below 10;
            // "star_Btn_00" grows, as 00 parses to 0; three or more trailing digits not led by
            // '0', as in "item123", grow.
            return i == name.Length || name.Length - i > 2 && name[i] != '0' || int.Parse(name.Substring(i)) < 10;
        }
        internal Transform MakeChild(string n)
        {
            var g = new GameObject(n, false) { placeholder = true, isAsset = gameObject.isAsset, layer = gameObject.layer };
            g.rect.parentT = this;
            children.Add(g.rect);
            return g.rect;
        }
    }

    public sealed class RectTransform : Transform
    {
        public enum Axis { Horizontal = 0, Vertical = 1 }
        public enum Edge { Left = 0, Right = 1, Top = 2, Bottom = 3 }

        Vector2 amin = new Vector2(0.5f, 0.5f), amax = new Vector2(0.5f, 0.5f), piv = new Vector2(0.5f, 0.5f), size = new Vector2(100, 100);
        Vector3 ap; // anchoredPosition3D

        internal void CopyTo(RectTransform o)
        {
            o.amin = amin; o.amax = amax; o.piv = piv; o.size = size; o.ap = ap;
            o.lr = lr; o.ls = ls; o.lp = lp;
        }

        Vector2 ParentSize => parentT is RectTransform p ? p.rect.size : Vector2.zero;
        // position, in the parent's space, of the pivot when anchoredPosition is zero
        Vector2 AnchorRef()
        {
            if (!(parentT is RectTransform p)) return Vector2.zero;
            var pr = p.rect;
            return new Vector2(pr.xMin + pr.width * Mathf.LerpUnclamped(amin.x, amax.x, piv.x), pr.yMin + pr.height * Mathf.LerpUnclamped(amin.y, amax.y, piv.y));
        }

        public override Vector3 localPosition
        {
            get { var r = AnchorRef(); return new Vector3(ap.x + r.x, ap.y + r.y, ap.z); }
            set { var r = AnchorRef(); ap = new Vector3(value.x - r.x, value.y - r.y, value.z); }
        }
        public Vector2 anchoredPosition { get => new Vector2(ap.x, ap.y); set => ap = new Vector3(value.x, value.y, ap.z); }
        public Vector2 anchorMin { get => amin; set => amin = value; }
        public Vector2 anchorMax { get => amax; set => amax = value; }
        public Vector2 pivot { get => piv; set => piv = value; }
        public Vector2 sizeDelta { get => size; set => size = value; }
        public Rect rect
        {
            get
            {
                var ps = ParentSize;
                var s = new Vector2(ps.x * (amax.x - amin.x) + size.x, ps.y * (amax.y - amin.y) + size.y);
                return new Rect(-piv.x * s.x, -piv.y * s.y, s.x, s.y);
            }
        }
        public Vector2 offsetMin
        {
            get => anchoredPosition - Vector2.Scale(size, piv);
            set { var d = value - offsetMin; size -= d; anchoredPosition += Vector2.Scale(d, Vector2.one - piv); }
        }
        public Vector2 offsetMax
        {
            get => anchoredPosition + Vector2.Scale(size, Vector2.one - piv);
            set { var d = value - offsetMax; size += d; anchoredPosition += Vector2.Scale(d, piv); }
        }

        public void SetSizeWithCurrentAnchors(Axis axis, float s)
        {
            int i = (int)axis;
            var ps = ParentSize;
            var sd = size; sd[i] = s - ps[i] * (amax[i] - amin[i]); size = sd;
        }
        public void SetInsetAndSizeFromParentEdge(Edge edge, float inset, float s)
        {
            int axis = edge == Edge.Top || edge == Edge.Bottom ? 1 : 0;
            bool end = edge == Edge.Top || edge == Edge.Right;
            float a = end ? 1 : 0;
            var v = amin; v[axis] = a; amin = v;
            v = amax; v[axis] = a; amax = v;
            var sd = size; sd[axis] = s; size = sd;
            var p = anchoredPosition; p[axis] = end ? -inset - s * (1 - piv[axis]) : inset + s * piv[axis]; anchoredPosition = p;
        }
        public void GetLocalCorners(Vector3[] corners)
        {
            var r = rect;
            corners[0] = new Vector3(r.xMin, r.yMin); corners[1] = new Vector3(r.xMin, r.yMax);
            corners[2] = new Vector3(r.xMax, r.yMax); corners[3] = new Vector3(r.xMax, r.yMin);
        }
        public void GetWorldCorners(Vector3[] corners)
        {
            GetLocalCorners(corners);
            var m = localToWorldMatrix;
            for (int i = 0; i < 4; i++) corners[i] = m.MultiplyPoint(corners[i]);
        }
    }
}
