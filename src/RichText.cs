/*
 * Renders chat-style text with inline emotion images and clickable, underlined hyperlinks on top
 * of a QuadText. Setting text can strip formatting tags. It then replaces each $number with a quad
 * tag sized from its emotion sprite, and rewrites each matching <a> tag into its display text
 * while recording every link's character range. After QuadText builds its mesh, each link range
 * becomes per-line bounding boxes and an underline is appended under each box. Clicks are tested
 * against those boxes and go to the hyperlink handlers, or to the no-hyperlink handler with the
 * chat message.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

[RequireComponent(typeof(QuadText))]
public class RichText : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler
{
    /// <summary>
    /// 发言者的聊天数据
    /// </summary>
    protected ChatMessageEntity chatMessageEntity;

    protected event Action<HyperlinkInfo> OnClickHyperlinkInfo;

    protected event Action<ChatMessageEntity> OnClickNoneHyperLinkInfo;

    /// <summary>
    /// Scales a sprite's pixel width by the font size: at font size 30 the factor works out to 1,
    /// so a 40 px wide sprite gives quad size 40.
    /// </summary>
    private float pixelToRelativeFontSize = 0.033333335f; //1.0f/30

    private QuadText quadText;

    /// <summary>
    /// Rebuilt on every text set; updateQuadTransContent gives quad i the sprite at position i of
    /// emotionSpritesList.
    /// </summary>
    private List<int> emotionIDs = new List<int>();

    private List<Sprite> emotionSpritesList = new List<Sprite>();

    /// <summary>
    /// Rebuilt by parseHyperlinkTags on every text set; each link's regions are filled in later,
    /// after the mesh is built.
    /// </summary>
    private List<HyperlinkInfo> hyperlinkInfos = new List<HyperlinkInfo>();

    /// <summary>
    /// 下划线顶点数组
    /// </summary>
    private UIVertex[] underlineVerts = new UIVertex[8];

    /// <summary>
    /// 左下划线构成四边形的顶点数组
    /// </summary>
    private UIVertex[] leftUnderlineVerts = new UIVertex[4];

    /// <summary>
    /// 中下划线构成四边形的顶点数组
    /// </summary>
    private UIVertex[] centerUnderlineVerts = new UIVertex[4];

    /// <summary>
    /// 右下划线构成四边形的顶点数组
    /// </summary>
    private UIVertex[] rightUnderlineVerts = new UIVertex[4];

    //禁止玩家使用关键字
    private static string[] tagNamesToForbid = new string[] { "<b", "<i", "<size", "<color", "<material", "<color" };

    /// <summary>
    /// 格式前缀
    /// </summary>
    public static string ImgFormatPrefix = "$";

    /// <summary>
    /// 图片的格式，使用正则表达式
    /// </summary>
    private static string imgTagFromat = @"\" + ImgFormatPrefix + @"(\d+)";
    
    /// <summary>
    /// 图片的格式，使用正则表达式
    /// </summary>
    private static Regex imgTagReg = new Regex(imgTagFromat);

    /// <summary>
    /// 超链接的格式，使用正则表达式
    /// <para>href：超链接的地址</para>
    /// <para>color：颜色，使用RGBA编码，类似#FF000080的字符串，不带颜色编码则使用默认颜色</para>
    /// <para>超链接名称：即要显示的文本</para>
    /// <para>index：超链接的序号，用来区分超链接中的不同热点</para>
    /// </summary>
    private static string hyperlinkTagFromat = "<a href=\"([^>\"]+)\" color=\"([^\"]*)\" index=\"([^\"]*)\">(.*?)</a>";

    /// <summary>
    /// 超链接匹配结果的第一个分组的索引 即超链接的href
    /// </summary>
    private static int hrefGroupIndex = 1;

    /// <summary>
    /// 超链接匹配结果的第二个分组的索引 即超链接的color
    /// </summary>
    private static int colorGroupIndex = 2;

    /// <summary>
    /// 超链接匹配结果的第三个分组的索引 即超链接的index
    /// </summary>
    private static int indexGroupIndex = 3;

    /// <summary>
    /// 超链接匹配结果的第四个分组的索引 即超链接的显示文本
    /// </summary>
    private static int hyperNameGroupIndex = 4;

    /// <summary>
    /// 超链接的正则表达式对象
    /// </summary>
    private static Regex hyperlinkTagReg = new Regex(hyperlinkTagFromat);

    /// <summary>
    /// 用来创建超链接显示文本的StringBuilder
    /// </summary>
    private static StringBuilder stringBuilder = new StringBuilder();
    public float pixelsPerUnit
    {
        get
        {
            if (quadText != null)
            {
              
                return quadText.pixelsPerUnit;
            }
            return 1;
        }
    }

    public TextGenerator cachedTextGenerator
    {
        get
        {
            if (quadText != null)
            {
                return quadText.cachedTextGenerator;
            }
            return null;
        }
    }

    /// <summary>
    /// 禁止使用富文本，禁止使用颜色，大小等
    /// </summary>
    public bool forbidUserRichText { get; set; }

    /// <summary>
    /// Holds the text exactly as assigned, before tag stripping and rewriting, so the getter
    /// returns the raw string.
    /// </summary>
    private string originalText;
    /// <summary>
    /// 表示界面文本的属性
    /// </summary>
    public string text
    {
        get
        {
            return originalText;
        }
        set
        {
            originalText = value;
            if (forbidUserRichText)
            {
                // Stripping repeats until a pass changes nothing, because removing one tag can
                // join the pieces around it into another: for "<<bb" the first pass leaves "<b"
                // and the second leaves an empty string.
                int lengthBeforeRemove = value.Length;
                int lengthAfterRemove = lengthBeforeRemove;
                do 
                {
                    lengthBeforeRemove = lengthAfterRemove;
                    for (int i = 0;i < tagNamesToForbid.Length; i++ )
                    {
                        value = Regex.Replace(value, tagNamesToForbid[i], string.Empty);
                    }
                    lengthAfterRemove = value.Length;
                } while (lengthAfterRemove != lengthBeforeRemove);
            }
            // Images are replaced before links are parsed, so link character indices are counted
            // on the string that already holds the quad tags.
            parseImageTags(ref value);
            //过滤超链接
            parseHyperlinkTags(ref value);
            // Lets QuadText call back for each image quad so the matching emotion sprite is put on
            // it.
            quadText.UpdateQuadTransContent += updateQuadTransContent;
    
            // QuadText only ever gets the rewritten string; quadText must already have been set by
            // Awake.
            quadText.text = value;
        }
    }

    public bool onlyUseBasicExpression = false;

    private void parseImageTags(ref string value)
    {
        emotionIDs.Clear();
        emotionSpritesList.Clear();

        // Collects every $number id in order; an id too large for int fails to parse and is
        // dropped by the empty catch.
        var matches = Regex.Matches(value, imgTagFromat);

        if (matches.Count > 0)
        {
            for (int i = 0;i < matches.Count; i++ )
            {
                if (matches[i].Groups[0].Success)
                {
                    try
                    {
                        emotionIDs.Add(int.Parse(matches[i].Groups[1].Value));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        for (int i = 0;i < emotionIDs.Count; i++)
        {
            int emotionID = emotionIDs[i];

            Sprite emotionSprite = getEmotionSpriteById(emotionID);
            if (emotionSprite != null)
            {
                float emotionWidth = emotionSprite.rect.width;
                float emotionHeight = emotionSprite.rect.height;
                emotionSpritesList.Add(emotionSprite);

                float emotionSizeX = quadText.fontSize * pixelToRelativeFontSize * emotionWidth;
                float emotionSizeY = 0.001f;
                // The quad height is fixed at 0.001, and its width is the sprite's aspect ratio
                // times that height: a 40 by 20 sprite gives 40 / 20 * 0.001 = 0.002.
                float emotionWidthOnLine = emotionWidth / emotionHeight * emotionSizeY;

                // InvariantCulture keeps '.' as the decimal point in the tag whatever the system
                // locale.
                var replacement = string.Format(System.Globalization.CultureInfo.InvariantCulture, "<quad size={0} x=1 y=1 width={1} height={2}>", emotionSizeX, emotionWidthOnLine, emotionSizeY);
                // A count of 1 rewrites only the leftmost $number still in the string, so the loop
                // consumes the tags from left to right.
                value = imgTagReg.Replace(value, replacement, 1);

            }
            else
            {
                GameDebug.LogError(string.Format("没有找到表情sprite:{0}", emotionID));
            }
        }
    }

    private void parseHyperlinkTags(ref string value)
    {
        // The builder is static and shared, so it is emptied before each use. Only tags with href,
        // color and index attributes, in that order, match; any other <a> text stays as it is. For
        // "ab", then a link XY with color #fff, then "c", the result is
        // "ab<color=#fff>XY</color>c" with start 2 and end 23, so the range covers the color tags
        // too.
        stringBuilder.Length = 0;
        int startIndex = 0;
        hyperlinkInfos.Clear();

        foreach (Match m in hyperlinkTagReg.Matches(value))
        {
            HyperlinkInfo hyper = new HyperlinkInfo();
            hyperlinkInfos.Add(hyper);
            //把当前匹配结果前面的字符串加入stringBuilder
            stringBuilder.Append(value.Substring(startIndex, m.Index - startIndex));
            //超链接的起始字符索引直接被赋值为stringBuilder的长度，可能是0
            hyper.startCharIndex = stringBuilder.Length <= 0 ? 0 : stringBuilder.Length;
            if (string.IsNullOrEmpty(m.Groups[colorGroupIndex].Value))
            {
                stringBuilder.Append(m.Groups[hyperNameGroupIndex].Value);
            }
            else
            {
                stringBuilder.AppendFormat("<color={0}>", m.Groups[colorGroupIndex].Value);
                stringBuilder.Append(m.Groups[hyperNameGroupIndex].Value);
                stringBuilder.Append("</color>");
            }
            //此时的stringBuilder.Length - 1值表示的是超链接的结束字符索引
            hyper.endCharIndex = stringBuilder.Length - 1;
            startIndex = m.Index + m.Length;
            hyper.href = m.Groups[hrefGroupIndex].Value;
            hyper.hyperName = m.Groups[hyperNameGroupIndex].Value;
            hyper.color = m.Groups[colorGroupIndex].Value;
            int.TryParse(m.Groups[indexGroupIndex].Value, out hyper.hyperlinkIndex);
        }
        // Appends the tail after the last match, or the whole string when nothing matched.
        stringBuilder.Append(value.Substring(startIndex, value.Length - startIndex));
        value = stringBuilder.ToString();
    }

    protected virtual void onAfterPopulateMesh(VertexHelper vh)
    {
        // Regions are computed before any underline exists, and the underline quads are appended
        // after the text vertices, so the character-to-vertex mapping the regions use stays
        // intact.
        updateHyperlinksRegion(vh);
        generateHyperlink(vh);
    }

    private void updateHyperlinksRegion(VertexHelper vh)
    {
        // Character i is taken as vertices 4i to 4i + 3. A box grows over a link's vertices, and a
        // new box starts when a character's first vertex lies left of the previous vertex, which
        // marks a line wrap, so a link that wraps onto two lines gets two boxes. A link whose
        // first vertex lies past the vertex count gets no region and can't be clicked.
        if (vh != null && hyperlinkInfos != null)
        {
            for (int hyperlinkIndex = 0; hyperlinkIndex < hyperlinkInfos.Count; hyperlinkIndex++)
            {
                HyperlinkInfo hyper = hyperlinkInfos[hyperlinkIndex];
                hyper.regions.Clear();
                if (hyper.startCharIndex * 4 >= vh.currentVertCount)
                {
                    continue;
                }
                UIVertex vert = new UIVertex();
                vh.PopulateUIVertex(ref vert, hyper.startCharIndex * 4);
                Bounds bounds = new Bounds(vert.position, Vector3.zero);
                hyper.regions.Add(bounds);
                float previousX = vert.position.x;
                for (int charIndex = hyper.startCharIndex; charIndex <= hyper.endCharIndex; charIndex++)
                {
                    for (int verticesIndex = charIndex * 4; verticesIndex <= charIndex * 4 + 3; verticesIndex++)
                    {
                        if (verticesIndex < vh.currentVertCount)
                        {
                            vh.PopulateUIVertex(ref vert, verticesIndex);
                            //新起一行
                            if ((verticesIndex == charIndex * 4)
                                    && vert.position.x < previousX)
                            {
                                bounds = new Bounds(vert.position, Vector3.zero);
                                hyper.regions.Add(bounds);
                            }
                            previousX = vert.position.x;
                            bounds.Encapsulate(vert.position); //扩展包围盒
                            hyper.regions[hyper.regions.Count - 1] = bounds;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Position and color move by ratio, but the UVs move by uvRatio, so a quad's geometry and the
    /// texture slice it shows can be split at different points.
    /// </summary>
    private UIVertex lerpUIVertex(UIVertex a, UIVertex b, float ratio, float uvRatio)
    {
        UIVertex result = new UIVertex();
        result.color = Color32.Lerp(a.color, b.color, ratio);
        result.position = a.position + (b.position - a.position) * ratio;
        result.uv0 = a.uv0 + (b.uv0 - a.uv0) * uvRatio;
        result.uv1 = a.uv1 + (b.uv1 - a.uv1) * uvRatio;
        return result;
    }

    /// <summary>
    /// 将超链接区域用下划线标记出来
    /// </summary>
    /// <param name="vh"></param>
    private void generateHyperlink(VertexHelper vh)
    {
        // The underscore glyph is drawn as the underline: TextGenerator is run on "_" with the
        // same settings to get that glyph's four vertices and UVs. Each region gets three quads
        // along its bottom, 20% of the region's height tall: a left cap over the first 5% of the
        // width, a right cap over the last 5%, and a stretched middle. The caps take the glyph's
        // outer 30% of UV width on each side, so stretching only affects the middle of the glyph.
        float curvingLengthRatio = 0.2f;
        float curvingCenterRatio = 0.05f;
        float secondCurviedRatio = 0.95f;
        float curvingCenterUVRatio = 0.3f;
        float secondCurvedUVRatio = 0.7f;

        Vector2 extents = quadText.rectTransform.rect.size;
        var settings = quadText.GetGenerationSettings(extents);
        TextGenerator generator = new TextGenerator();
        generator.Populate("_", settings);
        var verts = generator.verts;
        
        //给所有超链接生成下划线顶点信息
        for (int hyperlinkIndex = 0; hyperlinkIndex < hyperlinkInfos.Count; hyperlinkIndex++)
        {
            HyperlinkInfo hyper = hyperlinkInfos[hyperlinkIndex];
            Color color = Color.white;
            // The out value replaces the white set above, so the underline color is whatever
            // ColorUtility yields for the link's color string.
            ColorUtility.TryParseHtmlString(hyper.color, out color);
            for (int regionIndex = 0; regionIndex < hyper.regions.Count; regionIndex++)
            {
                Bounds bounds = hyper.regions[regionIndex];

                // For a region from (0, -10) to (100, 10), the underline runs from y -10 to -6,
                // with caps over x 0 to 5 and 95 to 100.
                leftUnderlineVerts[0] = verts[3];
                leftUnderlineVerts[0].position.x = bounds.min.x;
                leftUnderlineVerts[0].position.y = bounds.min.y;

                leftUnderlineVerts[1] = verts[0];
                leftUnderlineVerts[1].position.x = bounds.min.x;
                leftUnderlineVerts[1].position.y = bounds.min.y + (bounds.max.y - bounds.min.y) * curvingLengthRatio;

                rightUnderlineVerts[2] = verts[1];
                rightUnderlineVerts[2].position.x = bounds.max.x;
                rightUnderlineVerts[2].position.y = bounds.min.y + (bounds.max.y - bounds.min.y) * curvingLengthRatio;

                rightUnderlineVerts[3] = verts[2];
                rightUnderlineVerts[3].position.x = bounds.max.x;
                rightUnderlineVerts[3].position.y = bounds.min.y;

                leftUnderlineVerts[2] = lerpUIVertex(leftUnderlineVerts[1], rightUnderlineVerts[2], curvingCenterRatio, curvingCenterUVRatio);
                leftUnderlineVerts[3] = lerpUIVertex(leftUnderlineVerts[0], rightUnderlineVerts[3], curvingCenterRatio, curvingCenterUVRatio);

                rightUnderlineVerts[0] = lerpUIVertex(leftUnderlineVerts[0], rightUnderlineVerts[3], secondCurviedRatio, secondCurvedUVRatio);
                rightUnderlineVerts[1] = lerpUIVertex(leftUnderlineVerts[1], rightUnderlineVerts[2], secondCurviedRatio, secondCurvedUVRatio);

                // The middle quad reuses the inner corners of both caps, so the three quads meet
                // without gaps.
                centerUnderlineVerts[0] = leftUnderlineVerts[3];
                centerUnderlineVerts[1] = leftUnderlineVerts[2];
                centerUnderlineVerts[2] = rightUnderlineVerts[1];
                centerUnderlineVerts[3] = rightUnderlineVerts[0];

                for (int quadVertsIndex = 0; quadVertsIndex < 4; quadVertsIndex++)
                {
                    leftUnderlineVerts[quadVertsIndex].color = color;
                    centerUnderlineVerts[quadVertsIndex].color = color;
                    rightUnderlineVerts[quadVertsIndex].color = color;
                }

                vh.AddUIVertexQuad(leftUnderlineVerts);
                vh.AddUIVertexQuad(centerUnderlineVerts);
                vh.AddUIVertexQuad(rightUnderlineVerts);
            }
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
    }

    public void OnPointerDown(PointerEventData eventData)
    {

    }



    /// <summary>
    /// The click is converted into the rect's local space, the space the regions were built in, and
    /// the hyperlink handlers fire for each link whose region contains it. A link counts as hit
    /// only when a hyperlink handler exists; when none is hit, the no-hyperlink handler gets the
    /// chat message.
    /// </summary>
    public void OnPointerClick(PointerEventData eventData)
    {
        var rectTransform = GetComponent<RectTransform>();
        if (rectTransform != null)
        {
            Vector2 localPoint = new Vector2();

            RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, eventData.position, eventData.pressEventCamera, out localPoint);

            bool hasAnyHyperlinkInfoClicked = false;

            for (int hyperlinkIndex = 0; hyperlinkIndex < hyperlinkInfos.Count; hyperlinkIndex++)
            {
                HyperlinkInfo hyper = hyperlinkInfos[hyperlinkIndex];
                if (hyper.IsClick(localPoint))
                {
                    if (OnClickHyperlinkInfo != null)
                    {
                        hasAnyHyperlinkInfoClicked = true;
                        OnClickHyperlinkInfo(hyper);
                    }
                }
            }

            if (!hasAnyHyperlinkInfoClicked && OnClickNoneHyperLinkInfo != null )
            {
                OnClickNoneHyperLinkInfo(chatMessageEntity);
            }
        }
    }

    /// <summary>
    /// Holds one parsed link: its character range in the rewritten text, its attributes, and the
    /// per-line boxes refilled after each mesh build.
    /// </summary>
    public class HyperlinkInfo
    {
        public int startCharIndex = 0;
        public int endCharIndex = 0;
        public string href;
        public string hyperName;
        public int hyperlinkIndex;
        public string color;

        public List<Bounds> regions = new List<Bounds>();
        private Vector3 tmpPos = new Vector3();

        public bool IsClick(Vector2 pos)
        {
            // The point takes each box's center z, so only x and y decide a hit; the first box
            // that contains it returns true.
            tmpPos.x = pos.x;
            tmpPos.y = pos.y;
            for (int i = 0; i < regions.Count; i++)
            {
                Bounds bounds = regions[i];
                tmpPos.z = bounds.center.z;
                if (bounds.Contains(tmpPos))
                {
                    return true;
                }
            }

            return false;
        }
    }

    public void ClearOnClickHyperLinkInfo()
    {
        // Clears only the hyperlink handlers; the no-hyperlink handlers stay subscribed.
        OnClickHyperlinkInfo = null;
    }

    public void AddOnClickHyperlinkInfo(Action<HyperlinkInfo> action)
    {
        OnClickHyperlinkInfo += action;
    }

    public void AddOnClickNoneHyperLinkInfo(Action<ChatMessageEntity> action)
    {
        OnClickNoneHyperLinkInfo += action;
    }

    private Sprite getEmotionSpriteById(int id)
    {
        // Returns on the first expression whose expressionString parses to the id, even if no
        // sprite was loaded, so in basic-only mode only type 0 expressions yield a sprite. A
        // non-integer expressionString makes int.Parse throw.
        List<PrototypeData> dataList = PrototypeManager.GetInstance().GetDataListByType<ExpressionPrototype>();
        if (dataList != null)
        {
            for (int i = 0;i < dataList.Count; i++)
            {
                ExpressionPrototype expression = dataList[i] as ExpressionPrototype;
                if (expression != null && int.Parse(expression.expressionString) == id)
                {
                    Sprite sprite = null;
                    if (onlyUseBasicExpression)
                    {
                        if (expression.expressionType == 0)
                        {
                            sprite = ResourcesManager.LoadUISprite(expression.expressionPrefab);
                        }
                    }
                    else
                    {
                        sprite = ResourcesManager.LoadUISprite(expression.expressionPrefab);
                    }

                    return sprite;
                }
            }
        }
        return null;
    }

    private void updateQuadTransContent(int index, QuadText.QuadTrans quadTrans)
    {
        // Quad index i gets sprite i, and an Image is added to the quad's object when it has none;
        // an index past either list leaves the quad untouched.
        if (index < emotionIDs.Count && index < emotionSpritesList.Count)
        {
            int emotionID = emotionIDs[index];

            Sprite sprite = emotionSpritesList[index];
            if (quadTrans != null && quadTrans.rectTrans != null)
            {
                var img = quadTrans.rectTrans.gameObject.GetComponent<Image>();
                if (img == null)
                {
                    img = quadTrans.rectTrans.gameObject.AddComponent<Image>();
                }

                img.sprite = sprite;
            }
        }
    }

    public void Awake()
    {
        // Hooking the mesh callback here makes every rebuild refresh the link regions and
        // underlines; the text setter depends on quadText being found here first.
        quadText = GetComponent<QuadText>();
        if (quadText != null)
        {
            quadText.OnAfterPopulateMesh += onAfterPopulateMesh;
        }
    }

    void Start()
    {
   
    }

    public void TestParseHyperlink()
    {
        text = "abc#1#2<a href=\"http://www.baidu.com\">百度超链接</a>#1#2#3 <a href=\"http://www.taobao.com\">淘宝超链接</a>";
    }

    public void TestHyperlinkClick()
    {
        // Shows two links with index 0 and 1, and logs the name and href of a clicked link.
        text = "同意<a href=\"user\" color=\"#6ff276\" index=\"0\">[用户协议]</a>和<a href=\"privacy\" color=\"#6ff276\" index=\"1\">[隐私条款]</a>";

        OnClickHyperlinkInfo += (hyperlinkInfo) =>
            {
                GameDebug.LogError(string.Format("========================== RichText点击到了超链接:{0}:{1}", hyperlinkInfo.hyperName, hyperlinkInfo.href));
            };
    }

    public void SetUserAndPrivacyContent()
    {
        // Fills the agreement text from four language strings; the link with index 0 opens one
        // language-defined URL and every other link opens another.
        text = string.Format(userAndPrivacyContent, Utilities.GetLanguage("denglu_015"),
                                                    Utilities.GetLanguage("denglu_025"), 
                                                    Utilities.GetLanguage("denglu_026"), 
                                                    Utilities.GetLanguage("denglu_027"));
        OnClickHyperlinkInfo += (hyperlinkInfo) =>
        {
            if (hyperlinkInfo.hyperlinkIndex == 0)
            {
                Application.OpenURL(Utilities.GetLanguage("denglu_024"));
            }
            else
            {
                Application.OpenURL(Utilities.GetLanguage("denglu_023"));
            }
        };
    }

    /// <summary>
    /// {0} and {2} are plain text; {1} and {3} become the bracketed names of the links with index 0
    /// and 1, both drawn in the given color.
    /// </summary>
    private string userAndPrivacyContent = "{0}<a href=\"user\" color=\"#6ff276\" index=\"0\">[{1}]</a>{2}<a href=\"privacy\" color=\"#6ff276\" index=\"1\">[{3}]</a>";
}
