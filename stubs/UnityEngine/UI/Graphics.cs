// Stand-in for the Unity engine (UI): Graphic, MaskableGraphic, Text, Image, RawImage, VertexHelper. Nothing is drawn; OnPopulateMesh is never called by the stand-in.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public enum CanvasUpdate { Prelayout = 0, Layout = 1, PostLayout = 2, PreRender = 3, LatePreRender = 4, MaxUpdateValue = 5 }
    public interface ICanvasElement { void Rebuild(CanvasUpdate executing); Transform transform { get; } void LayoutComplete(); void GraphicUpdateComplete(); bool IsDestroyed(); }
    public interface IMeshModifier { void ModifyMesh(VertexHelper verts); }
    public interface IMaterialModifier { Material GetModifiedMaterial(Material baseMaterial); }

    public abstract class Graphic : UIBehaviour, ICanvasElement
    {
        [SerializeField] protected Material m_Material;
        [SerializeField] Color m_Color = Color.white;
        [SerializeField] bool m_RaycastTarget = true;
        RectTransform m_RectTransform;
        CanvasRenderer m_CanvasRenderer;
        protected bool m_VertsDirty, m_MaterialDirty, m_LayoutDirty;
        protected bool useLegacyMeshGeneration { get; set; }
        protected Graphic() { useLegacyMeshGeneration = true; }

        public static Material defaultGraphicMaterial { get; set; }
        public virtual Color color { get { return m_Color; } set { if (m_Color != value) { m_Color = value; SetVerticesDirty(); } } }
        public virtual bool raycastTarget { get { return m_RaycastTarget; } set { m_RaycastTarget = value; } }
        public int depth { get { return -1; } }
        public RectTransform rectTransform { get { if (m_RectTransform == null) m_RectTransform = transform as RectTransform; return m_RectTransform; } }
        public Canvas canvas { get { return GetComponentInParent<Canvas>(); } }
        public CanvasRenderer canvasRenderer { get { if (m_CanvasRenderer == null) { m_CanvasRenderer = GetComponent<CanvasRenderer>() ?? gameObject.AddComponent<CanvasRenderer>(); } return m_CanvasRenderer; } }
        public virtual Material defaultMaterial { get { return defaultGraphicMaterial; } }
        public virtual Material material { get { return m_Material != null ? m_Material : defaultMaterial; } set { if (m_Material != value) { m_Material = value; SetMaterialDirty(); } } }
        public virtual Material materialForRendering
        {
            get
            {
                var m = material;
                foreach (var c in GetComponents<Component>()) { var mod = c as IMaterialModifier; if (mod != null) m = mod.GetModifiedMaterial(m); }
                return m;
            }
        }
        public virtual Texture mainTexture { get { return null; } }

        public virtual void SetAllDirty() { SetLayoutDirty(); SetVerticesDirty(); SetMaterialDirty(); }
        public virtual void SetLayoutDirty() { m_LayoutDirty = true; }
        public virtual void SetVerticesDirty() { m_VertsDirty = true; }
        public virtual void SetMaterialDirty() { m_MaterialDirty = true; }
        public virtual void Rebuild(CanvasUpdate update)
        {
            if (update != CanvasUpdate.PreRender) return;
            if (m_VertsDirty) { var vh = new VertexHelper(); OnPopulateMesh(vh); foreach (var c in GetComponents<Component>()) { var mm = c as IMeshModifier; if (mm != null) mm.ModifyMesh(vh); } m_VertsDirty = false; }
            m_MaterialDirty = false;
        }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }
        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            var r = GetPixelAdjustedRect();
            vh.Clear();
            Color32 c = color;
            vh.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector2(0f, 0f));
            vh.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector2(0f, 1f));
            vh.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector2(1f, 1f));
            vh.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector2(1f, 0f));
            vh.AddTriangle(0, 1, 2); vh.AddTriangle(2, 3, 0);
        }
        protected virtual void UpdateGeometry() { Rebuild(CanvasUpdate.PreRender); }
        protected virtual void UpdateMaterial() { }
        public virtual void SetNativeSize() { }
        public virtual bool Raycast(Vector2 sp, Camera eventCamera) { return isActiveAndEnabled && raycastTarget; }
        public Vector2 PixelAdjustPoint(Vector2 point) { return point; }
        public Rect GetPixelAdjustedRect() { return rectTransform != null ? rectTransform.rect : new Rect(); }
        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha) { CrossFadeColor(targetColor, duration, ignoreTimeScale, useAlpha, true); }
        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha, bool useRGB)
        {
            var c = canvasRenderer.GetColor();
            if (useRGB) { c.r = targetColor.r; c.g = targetColor.g; c.b = targetColor.b; }
            if (useAlpha) c.a = targetColor.a;
            canvasRenderer.SetColor(c);
        }
        public virtual void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) { canvasRenderer.SetAlpha(alpha); }
        protected override void OnEnable() { base.OnEnable(); SetAllDirty(); }
    }

    public interface IClippable { GameObject gameObject { get; } void RecalculateClipping(); RectTransform rectTransform { get; } }
    public interface IMaskable { void RecalculateMasking(); }

    public abstract class MaskableGraphic : Graphic, IClippable, IMaskable, IMaterialModifier
    {
        [SerializeField] bool m_Maskable = true;
        [Serializable] public class CullStateChangedEvent : Events.UnityEvent<bool> { }
        public CullStateChangedEvent onCullStateChanged = new CullStateChangedEvent();
        public bool maskable { get { return m_Maskable; } set { m_Maskable = value; } }
        public virtual Material GetModifiedMaterial(Material baseMaterial) { return baseMaterial; }
        public virtual void RecalculateClipping() { }
        public virtual void RecalculateMasking() { }
        public virtual void Cull(Rect clipRect, bool validRect) { }
        public virtual void SetClipRect(Rect clipRect, bool validRect) { }
    }

    public interface ILayoutElement
    {
        void CalculateLayoutInputHorizontal(); void CalculateLayoutInputVertical();
        float minWidth { get; } float preferredWidth { get; } float flexibleWidth { get; }
        float minHeight { get; } float preferredHeight { get; } float flexibleHeight { get; }
        int layoutPriority { get; }
    }

    public class Text : MaskableGraphic, ILayoutElement
    {
        [SerializeField] protected string m_Text = string.Empty;
        Font m_Font;
        int m_FontSize = 14;
        [NonSerialized] TextGenerator m_TextCache, m_TextCacheForLayout;
        protected Text() { useLegacyMeshGeneration = false; }

        public TextGenerator cachedTextGenerator { get { return m_TextCache ?? (m_TextCache = new TextGenerator()); } }
        public TextGenerator cachedTextGeneratorForLayout { get { return m_TextCacheForLayout ?? (m_TextCacheForLayout = new TextGenerator()); } }
        public override Texture mainTexture { get { return font != null && font.material != null ? font.material.mainTexture : null; } }
        public Font font { get { return m_Font; } set { if (m_Font != value) { m_Font = value; SetAllDirty(); } } }
        public virtual string text
        {
            get { return m_Text; }
            set
            {
                if (string.IsNullOrEmpty(value)) { if (string.IsNullOrEmpty(m_Text)) return; m_Text = ""; SetVerticesDirty(); }
                else if (m_Text != value) { m_Text = value; SetVerticesDirty(); SetLayoutDirty(); }
            }
        }
        public bool supportRichText { get; set; } = true;
        public bool resizeTextForBestFit { get; set; }
        public int resizeTextMinSize { get; set; } = 10;
        public int resizeTextMaxSize { get; set; } = 40;
        public TextAnchor alignment { get; set; }
        public bool alignByGeometry { get; set; }
        public int fontSize { get { return m_FontSize; } set { if (m_FontSize != value) { m_FontSize = value; SetAllDirty(); } } }
        public HorizontalWrapMode horizontalOverflow { get; set; }
        public VerticalWrapMode verticalOverflow { get; set; }
        public float lineSpacing { get; set; } = 1f;
        public FontStyle fontStyle { get; set; }
        public float pixelsPerUnit { get { var c = canvas; return c == null ? 1f : c.scaleFactor; } }

        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth { get { return 0; } }
        public virtual float preferredWidth { get { return cachedTextGeneratorForLayout.GetPreferredWidth(m_Text, GetGenerationSettings(Vector2.zero)) / pixelsPerUnit; } }
        public virtual float flexibleWidth { get { return -1; } }
        public virtual float minHeight { get { return 0; } }
        public virtual float preferredHeight { get { return cachedTextGeneratorForLayout.GetPreferredHeight(m_Text, GetGenerationSettings(new Vector2(GetPixelAdjustedRect().size.x, 0f))) / pixelsPerUnit; } }
        public virtual float flexibleHeight { get { return -1; } }
        public virtual int layoutPriority { get { return 0; } }

        public TextGenerationSettings GetGenerationSettings(Vector2 extents)
        {
            var rt = rectTransform;
            return new TextGenerationSettings
            {
                generationExtents = extents, font = font, fontSize = fontSize, color = color, lineSpacing = lineSpacing, richText = supportRichText,
                scaleFactor = pixelsPerUnit, fontStyle = fontStyle, textAnchor = alignment, alignByGeometry = alignByGeometry,
                resizeTextForBestFit = resizeTextForBestFit, resizeTextMinSize = resizeTextMinSize, resizeTextMaxSize = resizeTextMaxSize,
                updateBounds = false, verticalOverflow = verticalOverflow, horizontalOverflow = horizontalOverflow,
                pivot = rt != null ? rt.pivot : new Vector2(0.5f, 0.5f), generateOutOfBounds = false
            };
        }
        public static Vector2 GetTextAnchorPivot(TextAnchor anchor)
        {
            int i = (int)anchor;
            return new Vector2((i % 3) * 0.5f, 1f - (i / 3) * 0.5f);
        }
        public void FontTextureChanged() { SetAllDirty(); }
        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            toFill.Clear();
            var extents = GetPixelAdjustedRect().size;
            cachedTextGenerator.PopulateWithErrors(text, GetGenerationSettings(extents), gameObject);
            float unitsPerPixel = 1f / pixelsPerUnit;
            var verts = cachedTextGenerator.verts;
            var quad = new UIVertex[4];
            for (int i = 0; i + 3 < verts.Count; i += 4)
            {
                for (int j = 0; j < 4; j++) { quad[j] = verts[i + j]; quad[j].position *= unitsPerPixel; }
                toFill.AddUIVertexQuad(quad);
            }
        }
    }

    public class Image : MaskableGraphic, ILayoutElement, ICanvasRaycastFilter
    {
        public enum Type { Simple, Sliced, Tiled, Filled }
        public enum FillMethod { Horizontal, Vertical, Radial90, Radial180, Radial360 }
        public enum OriginHorizontal { Left, Right }
        public enum OriginVertical { Bottom, Top }
        public enum Origin90 { BottomLeft, TopLeft, TopRight, BottomRight }
        public enum Origin180 { Bottom, Left, Top, Right }
        public enum Origin360 { Bottom, Right, Top, Left }

        [SerializeField] Sprite m_Sprite;
        Sprite m_OverrideSprite;
        float m_FillAmount = 1f;
        protected Image() { useLegacyMeshGeneration = false; }

        public Sprite sprite { get { return m_Sprite; } set { if (m_Sprite != value) { m_Sprite = value; SetAllDirty(); } } }
        public Sprite overrideSprite { get { return m_OverrideSprite != null ? m_OverrideSprite : sprite; } set { m_OverrideSprite = value; SetAllDirty(); } }
        public Type type { get; set; }
        public bool preserveAspect { get; set; }
        public bool fillCenter { get; set; } = true;
        public FillMethod fillMethod { get; set; } = FillMethod.Radial360;
        public float fillAmount { get { return m_FillAmount; } set { m_FillAmount = Mathf.Clamp01(value); SetVerticesDirty(); } }
        public bool fillClockwise { get; set; } = true;
        public int fillOrigin { get; set; }
        public float alphaHitTestMinimumThreshold { get; set; }
        public float pixelsPerUnit { get { return 1f; } }
        public bool hasBorder { get { return false; } }
        public override Texture mainTexture { get { var s = overrideSprite; return s != null ? s.texture : null; } }

        // The blank sprites here have no size, so the native size is the current size.
        public override void SetNativeSize()
        {
            var s = overrideSprite;
            if (s == null) return;
            var size = s.rect.size;
            if (size.x <= 0 || size.y <= 0) return;
            rectTransform.anchorMax = rectTransform.anchorMin;
            rectTransform.sizeDelta = size / pixelsPerUnit;
            SetAllDirty();
        }
        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth { get { return 0; } }
        public virtual float preferredWidth { get { var s = overrideSprite; return s == null ? 0 : s.rect.size.x / pixelsPerUnit; } }
        public virtual float flexibleWidth { get { return -1; } }
        public virtual float minHeight { get { return 0; } }
        public virtual float preferredHeight { get { var s = overrideSprite; return s == null ? 0 : s.rect.size.y / pixelsPerUnit; } }
        public virtual float flexibleHeight { get { return -1; } }
        public virtual int layoutPriority { get { return 0; } }
        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera) { return true; }
    }

    public class RawImage : MaskableGraphic
    {
        [SerializeField] Texture m_Texture;
        Rect m_UVRect = new Rect(0f, 0f, 1f, 1f);
        protected RawImage() { useLegacyMeshGeneration = false; }
        public Texture texture { get { return m_Texture; } set { if (m_Texture != value) { m_Texture = value; SetVerticesDirty(); SetMaterialDirty(); } } }
        public override Texture mainTexture { get { return m_Texture; } }
        public Rect uvRect { get { return m_UVRect; } set { m_UVRect = value; SetVerticesDirty(); } }
        public override void SetNativeSize()
        {
            var t = mainTexture;
            if (t == null || t.width <= 0 || t.height <= 0) return;
            rectTransform.anchorMax = rectTransform.anchorMin;
            rectTransform.sizeDelta = new Vector2(t.width * uvRect.width, t.height * uvRect.height);
        }
    }

    public class VertexHelper : IDisposable
    {
        readonly List<UIVertex> m_Verts = new List<UIVertex>();
        readonly List<int> m_Indices = new List<int>();
        public VertexHelper() { }
        public int currentVertCount { get { return m_Verts.Count; } }
        public int currentIndexCount { get { return m_Indices.Count; } }
        public void Clear() { m_Verts.Clear(); m_Indices.Clear(); }
        public void Dispose() { Clear(); }
        public void PopulateUIVertex(ref UIVertex vertex, int i) { vertex = m_Verts[i]; }
        public void SetUIVertex(UIVertex vertex, int i) { m_Verts[i] = vertex; }
        public void AddVert(Vector3 position, Color32 color, Vector2 uv0) { var v = UIVertex.simpleVert; v.position = position; v.color = color; v.uv0 = uv0; m_Verts.Add(v); }
        public void AddVert(Vector3 position, Color32 color, Vector2 uv0, Vector2 uv1, Vector3 normal, Vector4 tangent)
        {
            m_Verts.Add(new UIVertex { position = position, color = color, uv0 = uv0, uv1 = uv1, normal = normal, tangent = tangent });
        }
        public void AddVert(UIVertex v) { m_Verts.Add(v); }
        public void AddTriangle(int idx0, int idx1, int idx2) { m_Indices.Add(idx0); m_Indices.Add(idx1); m_Indices.Add(idx2); }
        public void AddUIVertexQuad(UIVertex[] verts)
        {
            int start = currentVertCount;
            for (int i = 0; i < 4; i++) AddVert(verts[i]);
            AddTriangle(start, start + 1, start + 2); AddTriangle(start + 2, start + 3, start);
        }
        public void AddUIVertexStream(List<UIVertex> verts, List<int> indices) { m_Verts.AddRange(verts); m_Indices.AddRange(indices); }
        public void AddUIVertexTriangleStream(List<UIVertex> verts) { for (int i = 0; i < verts.Count; i++) { m_Indices.Add(m_Verts.Count); m_Verts.Add(verts[i]); } }
        public void GetUIVertexStream(List<UIVertex> stream) { stream.Clear(); foreach (var i in m_Indices) stream.Add(m_Verts[i]); }
    }
}
