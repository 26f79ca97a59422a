// Stand-in for the Unity engine (UI): text layout types - Font, TextGenerator (plain size estimates), UIVertex, UICharInfo, UILineInfo.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
    public enum HorizontalWrapMode { Wrap, Overflow }
    public enum VerticalWrapMode { Truncate, Overflow }

    public class Font : Object
    {
        public Font() { }
        public Material material { get; set; }
    }

    public struct UIVertex
    {
        public Vector3 position;
        public Vector3 normal;
        public Vector4 tangent;
        public Color32 color;
        public Vector2 uv0, uv1;
        public static UIVertex simpleVert = new UIVertex { position = Vector3.zero, normal = Vector3.back, tangent = new Vector4(1f, 0f, 0f, -1f), color = new Color32(255, 255, 255, 255) };
    }

    public struct UICharInfo { public Vector2 cursorPos; public float charWidth; }
    public struct UILineInfo { public int startCharIdx; public int height; public float topY; }

    public struct TextGenerationSettings
    {
        public Font font;
        public Color color;
        public int fontSize;
        public float lineSpacing;
        public bool richText;
        public float scaleFactor;
        public FontStyle fontStyle;
        public TextAnchor textAnchor;
        public bool alignByGeometry;
        public bool resizeTextForBestFit;
        public int resizeTextMinSize, resizeTextMaxSize;
        public bool updateBounds;
        public VerticalWrapMode verticalOverflow;
        public HorizontalWrapMode horizontalOverflow;
        public Vector2 generationExtents;
        public Vector2 pivot;
        public bool generateOutOfBounds;
    }

    // Nothing is rasterised: every character is a box half the font size wide and the font size high,
    // wrapped at the extents' width when wrapping is on. Rich-text tags are counted as characters.
    public sealed class TextGenerator
    {
        readonly List<UIVertex> m_Verts = new List<UIVertex>();
        readonly List<UICharInfo> m_Chars = new List<UICharInfo>();
        readonly List<UILineInfo> m_Lines = new List<UILineInfo>();
        Rect m_Extents;
        public TextGenerator() { }
        public IList<UIVertex> verts { get { return m_Verts; } }
        public IList<UICharInfo> characters { get { return m_Chars; } }
        public IList<UILineInfo> lines { get { return m_Lines; } }
        public int fontSizeUsedForBestFit { get; private set; }
        public void Invalidate() { m_Verts.Clear(); m_Chars.Clear(); m_Lines.Clear(); }
        /// <summary>
        /// The context object is ignored; Unity uses it to attach logged generation errors to that
        /// object.
        /// </summary>
        public bool PopulateWithErrors(string str, TextGenerationSettings settings, GameObject context) { return Populate(str, settings); }

        public bool Populate(string str, TextGenerationSettings settings)
        {
            Invalidate();
            str = str ?? "";
            int size = settings.fontSize > 0 ? settings.fontSize : 14;
            // Best fit is never applied: this reports the plain font size, while Unity searches
            // between resizeTextMinSize and resizeTextMaxSize for the largest size that fits when
            // resizeTextForBestFit is on.
            fontSizeUsedForBestFit = size;
            float cw = size * 0.5f, lh = size * (settings.lineSpacing > 0 ? settings.lineSpacing : 1f);
            float maxW = settings.horizontalOverflow == HorizontalWrapMode.Wrap && settings.generationExtents.x > 0 ? settings.generationExtents.x : float.MaxValue;
            float left = -settings.generationExtents.x * settings.pivot.x, top = settings.generationExtents.y * (1f - settings.pivot.y);
            float x = 0, y = 0, width = 0;
            m_Lines.Add(new UILineInfo { startCharIdx = 0, height = size, topY = top });
            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                if (c != '\n' && x + cw > maxW && x > 0) { x = 0; y -= lh; m_Lines.Add(new UILineInfo { startCharIdx = i, height = size, topY = top + y }); }
                float w = c == '\n' ? 0 : cw;
                var p = new Vector3(left + x, top + y, 0);
                m_Chars.Add(new UICharInfo { cursorPos = new Vector2(p.x, p.y - size), charWidth = w });
                if (w > 0) AddQuad(p, w, size, settings.color);
                x += w; width = Math.Max(width, x);
                if (c == '\n') { x = 0; y -= lh; m_Lines.Add(new UILineInfo { startCharIdx = i + 1, height = size, topY = top + y }); }
            }
            m_Chars.Add(new UICharInfo { cursorPos = new Vector2(left + x, top + y - size), charWidth = 0 });
            m_Extents = new Rect(left, top + y - size, width, -y + size);
            return true;
        }

        void AddQuad(Vector3 p, float w, float h, Color color)
        {
            var v = UIVertex.simpleVert; v.color = color;
            v.position = p; m_Verts.Add(v);
            v.position = p + new Vector3(w, 0, 0); m_Verts.Add(v);
            v.position = p + new Vector3(w, -h, 0); m_Verts.Add(v);
            v.position = p + new Vector3(0, -h, 0); m_Verts.Add(v);
        }

        public float GetPreferredWidth(string str, TextGenerationSettings settings)
        {
            settings.horizontalOverflow = HorizontalWrapMode.Overflow;
            settings.generationExtents = Vector2.zero;
            Populate(str, settings);
            return m_Extents.width;
        }
        public float GetPreferredHeight(string str, TextGenerationSettings settings)
        {
            settings.verticalOverflow = VerticalWrapMode.Overflow;
            Populate(str, settings);
            return m_Extents.height;
        }
    }
}
