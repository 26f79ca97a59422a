// Stand-in for the Unity engine (UI): Graphic, MaskableGraphic, Text, Image, RawImage, VertexHelper. Nothing is drawn; OnPopulateMesh is never called by the stand-in.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public interface ICanvasElement { }
    public interface IMaterialModifier { Material GetModifiedMaterial(Material baseMaterial); }

    public abstract class Graphic : UIBehaviour, ICanvasElement
    {
        [SerializeField] protected Material m_Material;
        [SerializeField] Color m_Color = Color.white;
        RectTransform m_RectTransform;
        CanvasRenderer m_CanvasRenderer;
        protected bool m_VertsDirty, m_MaterialDirty, m_LayoutDirty;
        protected bool useLegacyMeshGeneration { get; set; }
        protected Graphic() { useLegacyMeshGeneration = true; }

        public static Material defaultGraphicMaterial { get; set; }
        public virtual Color color { get { return m_Color; } set { if (m_Color != value) { m_Color = value; SetVerticesDirty(); } } }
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
        /// <summary>
        /// Null in this stub; Unity's Graphic returns the built-in white texture instead.
        /// </summary>
        public virtual Texture mainTexture { get { return null; } }

        public virtual void SetAllDirty() { SetLayoutDirty(); SetVerticesDirty(); SetMaterialDirty(); }
        public virtual void SetLayoutDirty() { m_LayoutDirty = true; }
        /// <summary>
        /// The dirty setters here only raise flags; Unity's setters also queue the graphic with the
        /// canvas update registry so it gets rebuilt.
        /// </summary>
        public virtual void SetVerticesDirty() { m_VertsDirty = true; }
        public virtual void SetMaterialDirty() { m_MaterialDirty = true; }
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
        public virtual void SetNativeSize() { }
        /// <summary>
        /// Returns the rect as is; Unity snaps it to whole pixels when the canvas is pixel perfect
        /// and not in world space.
        /// </summary>
        public Rect GetPixelAdjustedRect() { return rectTransform != null ? rectTransform.rect : new Rect(); }
        /// <summary>
        /// Only marks everything dirty; Unity's OnEnable also registers the graphic with its
        /// canvas.
        /// </summary>
        protected override void OnEnable() { base.OnEnable(); SetAllDirty(); }
    }

    public interface IClippable { }
    public interface IMaskable { }

    public abstract class MaskableGraphic : Graphic, IClippable, IMaskable, IMaterialModifier
    {
        /// <summary>
        /// Returns the material unchanged; Unity swaps in a stencil material when the graphic sits
        /// under a mask.
        /// </summary>
        public virtual Material GetModifiedMaterial(Material baseMaterial) { return baseMaterial; }
    }

    public interface ILayoutElement
    {
        float minWidth { get; } float preferredWidth { get; }
        float minHeight { get; } float preferredHeight { get; }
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
        /// <summary>
        /// This and the other text settings that lack an explicit setter are plain properties, so
        /// setting them marks nothing dirty, while Unity's setters mark the text dirty on a change.
        /// </summary>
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
        /// <summary>
        /// Always the canvas scale factor here; Unity uses the font's own size divided by fontSize
        /// when the font is not dynamic.
        /// </summary>
        public float pixelsPerUnit { get { var c = canvas; return c == null ? 1f : c.scaleFactor; } }

        public virtual float minWidth { get { return 0; } }
        public virtual float preferredWidth { get { return cachedTextGeneratorForLayout.GetPreferredWidth(m_Text, GetGenerationSettings(Vector2.zero)) / pixelsPerUnit; } }
        public virtual float minHeight { get { return 0; } }
        public virtual float preferredHeight { get { return cachedTextGeneratorForLayout.GetPreferredHeight(m_Text, GetGenerationSettings(new Vector2(GetPixelAdjustedRect().size.x, 0f))) / pixelsPerUnit; } }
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
        [SerializeField] Sprite m_Sprite;
        Sprite m_OverrideSprite;
        float m_FillAmount = 1f;
        protected Image() { useLegacyMeshGeneration = false; }

        public Sprite sprite { get { return m_Sprite; } set { if (m_Sprite != value) { m_Sprite = value; SetAllDirty(); } } }
        public Sprite overrideSprite { get { return m_OverrideSprite != null ? m_OverrideSprite : sprite; } set { m_OverrideSprite = value; SetAllDirty(); } }
        public float fillAmount { get { return m_FillAmount; } set { m_FillAmount = Mathf.Clamp01(value); SetVerticesDirty(); } }
        /// <summary>
        /// Fixed at 1 in this stub; Unity divides the sprite's pixels per unit by the canvas
        /// reference pixels per unit.
        /// </summary>
        public float pixelsPerUnit { get { return 1f; } }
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
        public virtual float minWidth { get { return 0; } }
        public virtual float preferredWidth { get { var s = overrideSprite; return s == null ? 0 : s.rect.size.x / pixelsPerUnit; } }
        public virtual float minHeight { get { return 0; } }
        public virtual float preferredHeight { get { var s = overrideSprite; return s == null ? 0 : s.rect.size.y / pixelsPerUnit; } }
        public virtual int layoutPriority { get { return 0; } }
        /// <summary>
        /// Always true here; Unity samples the sprite's alpha at the point when
        /// alphaHitTestMinimumThreshold is above zero.
        /// </summary>
        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera) { return true; }
    }

    public class RawImage : MaskableGraphic
    {
        [SerializeField] Texture m_Texture;
        Rect m_UVRect = new Rect(0f, 0f, 1f, 1f);
        protected RawImage() { useLegacyMeshGeneration = false; }
        public Texture texture { get { return m_Texture; } set { if (m_Texture != value) { m_Texture = value; SetVerticesDirty(); SetMaterialDirty(); } } }
        /// <summary>
        /// A null texture gives null here; Unity falls back to the material's texture or the white
        /// texture.
        /// </summary>
        public override Texture mainTexture { get { return m_Texture; } }
        public Rect uvRect { get { return m_UVRect; } set { m_UVRect = value; SetVerticesDirty(); } }
        public override void SetNativeSize()
        {
            var t = mainTexture;
            if (t == null || t.width <= 0 || t.height <= 0) return;
            rectTransform.anchorMax = rectTransform.anchorMin;
            // Unity rounds each side to whole pixels, while this stub keeps the fraction: a
            // 100-pixel width with a uvRect width of 0.333 gives 33.3 here and 33 in Unity.
            rectTransform.sizeDelta = new Vector2(t.width * uvRect.width, t.height * uvRect.height);
        }
    }

    public class VertexHelper : IDisposable
    {
        readonly List<UIVertex> m_Verts = new List<UIVertex>();
        readonly List<int> m_Indices = new List<int>();
        public VertexHelper() { }
        public int currentVertCount { get { return m_Verts.Count; } }
        public void Clear() { m_Verts.Clear(); m_Indices.Clear(); }
        public void Dispose() { Clear(); }
        public void PopulateUIVertex(ref UIVertex vertex, int i) { vertex = m_Verts[i]; }
        public void AddVert(Vector3 position, Color32 color, Vector2 uv0) { var v = UIVertex.simpleVert; v.position = position; v.color = color; v.uv0 = uv0; m_Verts.Add(v); }
        public void AddVert(UIVertex v) { m_Verts.Add(v); }
        public void AddTriangle(int idx0, int idx1, int idx2) { m_Indices.Add(idx0); m_Indices.Add(idx1); m_Indices.Add(idx2); }
        public void AddUIVertexQuad(UIVertex[] verts)
        {
            int start = currentVertCount;
            for (int i = 0; i < 4; i++) AddVert(verts[i]);
            AddTriangle(start, start + 1, start + 2); AddTriangle(start + 2, start + 3, start);
        }
    }
}
