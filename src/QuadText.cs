/*
 * Text component that keeps one child RectTransform for each <quad> tag in its rich text, placed
 * over the character generated for that tag. Setting text parses the tags, reuses or creates the
 * "quad_i" children and destroys the extras, then raises UpdateQuadTransContent for each one.
 * OnPopulateMesh computes each child's size and local position from the generator's character at
 * the tag's string index. Update then applies those stored values to the RectTransforms. Because
 * of ExecuteInEditMode, this placement also runs in the editor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
public class QuadText : Text
{
    //! 用于后处理text mesh的相关接口
    public event Action<UnityEngine.UI.VertexHelper> OnAfterPopulateMesh;

    //! 用于更新进度quadtrans的内容的相关接口
    public event Action<int, QuadTrans> UpdateQuadTransContent;

    protected List<QuadTrans> quadTransList = new List<QuadTrans>();
    /// <summary>
    /// Matches "&lt;quad" followed by a space or "&gt;", so longer words that start with quad are
    /// not matched.
    /// </summary>
    static Regex quadReg = new Regex(@"<quad[ >]");
    /// <summary>
    /// Captures the size attribute's digits in group 1.
    /// </summary>
    static Regex sizeReg = new Regex(@"size=(\d*)");
    static Regex rightAngle = new Regex(@">");

    public class QuadTrans
    {
        /// <summary>
        /// index is a position in the text string, and OnPopulateMesh reuses it as an index into
        /// cachedTextGenerator.characters.
        /// </summary>
        public int index = 0;      // text中对应的下标
        public int size = 0;       // 大小，width和height相同
        /// <summary>
        /// Set by OnPopulateMesh and cleared by Update once the values are applied.
        /// </summary>
        public bool updateRectTrans = false; // 是否需要更新rectTransforms
        public Vector3 rectLocalPosition = new Vector3();
        public Vector2 rectSizeDelta = new Vector2();
        public RectTransform rectTrans = null;
    };

    public override string text
    {
        set
        {
            base.text = value;

            MatchCollection matchs = quadReg.Matches(base.text);

            if (matchs.Count > 0)
            {
                for (int i = 0; i < matchs.Count; ++i)
                {
                    // The tag ends at the first ">" after its start. A tag with no later ">" is
                    // skipped, and its QuadTrans is neither created nor updated.
                    Match match = rightAngle.Match(base.text, matchs[i].Index);
                    if (!match.Success)
                    {
                        continue;
                    }

                    int size = base.fontSize;
                    Match sizeMatch = sizeReg.Match(base.text, matchs[i].Index);
                    // A size attribute is used only when it comes before the tag's closing ">", so
                    // one from a later tag is ignored. For "<quad size=30 ...>" the size is 30;
                    // for "<quad>" it is fontSize.
                    if (sizeMatch.Success && sizeMatch.Index < match.Index && sizeMatch.Groups[0].Success)
                    {
                        size = int.Parse(sizeMatch.Groups[1].Value);
                    }

                    QuadText.QuadTrans quadTrans = null;

                    // Existing entries are reused by position, so the i-th tag keeps the child
                    // created for the i-th tag instead of recreating it.
                    if (i <= quadTransList.Count - 1)
                    {
                        quadTrans = quadTransList[i];
                    }
                    else
                    {
                        GameObject go = new GameObject();
                        go.name = string.Format("quad_{0}", i);
                        go.transform.SetParent(base.transform, false);
                        RectTransform rectTransform = go.GetComponent<RectTransform>();
                        if (rectTransform == null)
                        {
                            rectTransform = go.AddComponent<RectTransform>();
                        }

                        // With a bottom-left pivot, the position computed in OnPopulateMesh places
                        // the rect's bottom-left corner.
                        rectTransform.pivot = new Vector2(0.0f, 0.0f);
                        rectTransform.sizeDelta = Vector2.zero;

                        quadTrans = new QuadTrans();
                        quadTransList.Add(quadTrans);
                        quadTrans.rectTrans = rectTransform;
                    }

                    quadTrans.index = matchs[i].Index;
                    quadTrans.size = size;
                }
            }

            if (quadTransList.Count > matchs.Count)
            {
                // Removing from the end keeps the remaining indices valid. DestroyImmediate,
                // unlike Destroy, also works in edit mode.
                for (int i = quadTransList.Count - 1; i >= matchs.Count; --i)
                {
                    QuadText.QuadTrans quadTrans = quadTransList[i];
                    quadTransList.RemoveAt(i);
                    DestroyImmediate(quadTrans.rectTrans.gameObject);
                }
            }

            // Subscribers receive every current entry after each set, including reused ones.
            if (UpdateQuadTransContent != null)
            {
                for (int i = 0; i < quadTransList.Count; ++i)
                {
                    UpdateQuadTransContent(i, quadTransList[i]);
                }
            }
        }
    }

    protected override void Awake()
    {
        base.Awake();
    }

    protected override void OnPopulateMesh(UnityEngine.UI.VertexHelper vh)
    {
        base.OnPopulateMesh(vh);
        IList<UICharInfo> characters = base.cachedTextGenerator.characters;
        // Generator positions are in pixels, and multiplying by 1/pixelsPerUnit converts them to
        // local units.
        float scale = 1.0f / base.pixelsPerUnit;

        for (int i = 0; i < quadTransList.Count; ++i)
        {
            QuadText.QuadTrans quadTrans = quadTransList[i];
            // A tag whose index is not among the generated characters keeps its previous size and
            // position.
            if (quadTrans.index >= 0 && quadTrans.index < characters.Count)
            {
                UICharInfo c = characters[quadTrans.index];
                quadTrans.rectSizeDelta.x = c.charWidth * scale;
                // Width comes from the glyph, while height is the tag size and is not scaled. For
                // example, size 30, cursorPos (10, 20) and pixelsPerUnit 1 give (10, 20) + (0,
                // -0.1) × 30 = (10, 17).
                quadTrans.rectSizeDelta.y = quadTrans.size;
                quadTrans.rectLocalPosition = (c.cursorPos + quadTransDeltaPosByFontSize * quadTrans.size) * scale;
                // Values are only stored here, and Update copies them to the RectTransform.
                quadTrans.updateRectTrans = true;
            }
        }

        // Raised after the positions are recorded, passing the same VertexHelper so subscribers
        // can change the built mesh.
        if (OnAfterPopulateMesh != null)
        {
            OnAfterPopulateMesh(vh);
        }
    }

    void Update()
    {
        for (int i = 0; i < quadTransList.Count; ++i)
        {
            QuadText.QuadTrans quadTrans = quadTransList[i];
            if (quadTrans.rectTrans != null)
            {
                if (quadTrans.updateRectTrans)
                {
                    quadTrans.rectTrans.sizeDelta = quadTrans.rectSizeDelta;
                    quadTrans.rectTrans.localPosition = quadTrans.rectLocalPosition;
                    quadTrans.updateRectTrans = false;
                }
            }
        }
    }

    void TestCachedTextGenerator()
    {
        if (base.cachedTextGenerator != null)
        {
            logCharacters(base.cachedTextGenerator);
        }
    }

    void logIntAttrValue(string attrName, int count)
    {
        string msg = string.Format("cachedTextGenerator.{0}:{1}", attrName, count);
        GameDebug.LogError(msg);
    }

    /// <summary>
    /// Logs every generated character's width and cursor position at error level.
    /// </summary>
    void logCharacters(TextGenerator g)
    {
        if (g != null)
        {
            IList<UICharInfo> characters = g.characters;
            GameDebug.LogError("characters:");
            for (int i = 0; i < characters.Count; ++i)
            {
                string msg = string.Format("index:{0} charWidth:{1}, cursorPos:{2}", i, characters[i].charWidth, characters[i].cursorPos);
                GameDebug.LogError(msg);
            }
        }
    }

    /// <summary>
    /// Logs each generated line's height, first character index and top y at error level.
    /// </summary>
    void logLines(TextGenerator g)
    {
        if (g != null)
        {
            IList<UILineInfo> lines = g.lines;
            GameDebug.LogError("lines :");
            for (int i = 0; i < lines.Count; ++i)
            {
                string msg = string.Format("index:{0} height:{1} startCharIdx:{2} topY:{3}", i, lines[i].height, lines[i].startCharIdx, lines[i].topY);
                GameDebug.LogError(msg);
            }
        }
    }

    GameObject rootCanvas;
    static string quadAssetPoolName = "quad";

    // 调整QuadTrans的位置和大小的微调量，这个是经验值，适用于用font制作text中的表情，如果换font或换字号，需要重新调整
    static Vector2 quadTransDeltaPosByFontSize = new Vector2(0.0f, -0.1f);
}
