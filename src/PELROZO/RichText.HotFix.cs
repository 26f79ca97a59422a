/*
 * Turns a marked-up string into text shown by the QuadText component on the same object. Setting
 * text removes forbidden tag openings when requested, then turns image markers into quad tags,
 * then turns anchor tags into plain or coloured text while recording each link's character range.
 * The result goes to QuadText. After QuadText builds its mesh, each range becomes one bounding box
 * per line, and three quads per box draw an underline. A click is converted to local coordinates
 * and tested against those boxes, so Awake must run before text is set or clicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using System.Text.RegularExpressions;
using System.Globalization;

namespace PELROZO
{
    /// <summary>
    /// Awake fetches this component, and the text setter writes to it without checking for null.
    /// </summary>
    [RequireComponent(typeof(QuadText))]
    public class RichText : MonoBehaviour, IPointerUpHandler, IPointerDownHandler, IPointerClickHandler
    {
        public static string ImgFormatPrefix = "$";
        /// <summary>
        /// The prefix is escaped so that "$" is matched literally, and the digits after it are
        /// captured as the emotion id, so "$12" yields "12". This is built once during static
        /// initialization, so a later change to ImgFormatPrefix does not change this pattern or
        /// imgTagReg.
        /// </summary>
        private static string imgTagFromat = "\\" + ImgFormatPrefix + "(\\d+)";
        private static Regex imgTagReg = new Regex(imgTagFromat);

        /// <summary>
        /// Matches only anchors whose href, color and index attributes appear in this order and
        /// quoting. The link name is matched lazily, so two adjacent links stay separate matches.
        /// </summary>
        private static string hyperlinkTagFromat = "<a href=\"([^>\"]+)\" color=\"([^\"]*)\" index=\"([^\"]*)\">(.*?)</a>";
        private static int hrefGroupIndex = 1;
        private static int colorGroupIndex = 2;
        private static int indexGroupIndex = 3;
        private static int hyperNameGroupIndex = 4;
        private static Regex hyperlinkTagReg = new Regex(hyperlinkTagFromat);

        /// <summary>
        /// Shared by every instance and emptied at the start of each hyperlink parse.
        /// </summary>
        private static StringBuilder stringBuilder = new StringBuilder();
        protected event Action<HyperlinkInfo> OnClickHyperlinkInfo;
        protected event Action<ChatMessageEntity> OnClickNoneHyperLinkInfo;
        protected ChatMessageEntity chatMessageEntity;
        private QuadText quadText;
        /// <summary>
        /// Scales a sprite's pixel width by the font size relative to 30. With fontSize 30 and a 40
        /// px sprite, sizeW is 40.
        /// </summary>
        private float pixelToRelativeFontSize = 1 / 30f;
        public float pixelsPerUnit
        {
            get { return (quadText != null ? quadText.pixelsPerUnit : 1); }
        }

        public TextGenerator cachedTextGenerator
        {
            get { return (quadText != null ? quadText.cachedTextGenerator : null); }
        }

        /// <summary>
        /// Read by getEmotionSpriteById to restrict markers to basic expressions.
        /// </summary>
        public bool onlyUseBasicExpression;
        /// <summary>
        /// The text setter applies each entry as a regex pattern and deletes every occurrence.
        /// </summary>
        private static string[] tagNamesToForbid = new string[]
       {
           "<b",
           "<i",
           "<size",
           "<color",
           "<material",
           "<color",
       };
        /// <summary>
        /// Takes effect only for text assigned after it is set.
        /// </summary>
        public bool forbidUserRichText { get; set; }

        /// <summary>
        /// Filled in marker order by parseImageTags. updateQuadTransContent reads the two emotion
        /// lists by quad index.
        /// </summary>
        List<int> emotionIDs = new List<int>();
        List<Sprite> emotionSpritesList = new List<Sprite>();
        /// <summary>
        /// Filled by parseHyperlinkTags. Each link's regions are refilled after every mesh build.
        /// </summary>
        List<HyperlinkInfo> hyperlinkInfos = new List<HyperlinkInfo>();
        UIVertex[] underlineVerts = new UIVertex[8];
        /// <summary>
        /// Scratch buffers reused for the left, middle and right underline quads of each region.
        /// </summary>
        UIVertex[] leftUnderlineVerts = new UIVertex[4];
        UIVertex[] centerUnderlineVerts = new UIVertex[4];
        UIVertex[] rightUnderlineVerts = new UIVertex[4];

        /// <summary>
        /// The getter returns this unmodified input, not the string passed to QuadText.
        /// </summary>
        private string originalText;

        public string text
        {
            set
            {
                originalText = value;

                if (forbidUserRichText)
                {
                    var originalVLen = value.Length;
                    var curVLen = originalVLen;

                    // Repeats the removal until a pass leaves the length unchanged, because a
                    // removal can join characters into a new match. For "<<bb", the first pass
                    // leaves "<b", the second leaves "", and the third changes nothing and ends
                    // the loop.
                    do
                    {
                        originalVLen = curVLen;

                        // Find all unwanted tags and turn them off
                        for (int i = 0; i < tagNamesToForbid.Length; ++i)
                        {
                            value = Regex.Replace(value, tagNamesToForbid[i], string.Empty);
                        }

                        curVLen = value.Length;

                    } while (curVLen != originalVLen);

                }
                // Images are parsed before links, so link character indices count positions in the
                // string that already contains the quad tags.
                parseImageTags(ref value);
                parseHyperlinkTags(ref value);
                quadText.UpdateQuadTransContent += updateQuadTransContent;
                quadText.text = value;
            }
            get
            {
                return originalText;
            }
        }

        /// <summary>
        /// Collects every id first, then replaces markers left to right, one for each sprite found.
        /// </summary>
        private void parseImageTags(ref string value)
        {
            emotionIDs.Clear();
            emotionSpritesList.Clear();

            MatchCollection mcs = Regex.Matches(value, imgTagFromat);
            if (mcs.Count > 0)
            {
                for (int i = 0; i < mcs.Count; i++)
                {
                    if (mcs[i].Groups[0].Success)
                    {
                        try
                        {
                            // Digits beyond the int range make Parse throw, and that id is
                            // skipped.
                            emotionIDs.Add(int.Parse(mcs[i].Groups[1].Value));
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            for (int i = 0; i < emotionIDs.Count; i++)
            {
                int emotionId = emotionIDs[i];
                // 根据ID读表情Sprite
                var emotionSprite = getEmotionSpriteById(emotionId);
                if (emotionSprite != null)
                {
                    float imgWidth = emotionSprite.rect.width;
                    float imgHeight = emotionSprite.rect.height;
                    emotionSpritesList.Add(emotionSprite);
                    //七宽七高 根据字体来
                    float sizeW = quadText.fontSize * pixelToRelativeFontSize * imgWidth;
                    float size = 0.001f;
                    
                    float sizeH = (imgWidth / imgHeight) * size;
                    // The numbers are formatted with the invariant culture, so the decimal separator
                    // is always a period.
                    string emotionReplaceString = string.Format(CultureInfo.InvariantCulture, "<quad size={0} x=1 y=1 width={1} height={2}>", sizeW, sizeH, size);
                    // The count of 1 replaces only the first remaining marker, which keeps
                    // replacements in the same order as the ids.
                    value = imgTagReg.Replace(value, emotionReplaceString, 1);
                }
                else
                {
                    GameDebug.LogError(string.Format("没有找到表情sprite:{0}", emotionId));
                }
            }
        }

        /// <summary>
        /// Rebuilds the string with each anchor replaced by its name, wrapped in a color tag when a
        /// color is given. For "ab&lt;a href=\"x\" color=\"#fff\" index=\"0\"&gt;cd&lt;/a&gt;" the
        /// result is "ab&lt;color=#fff&gt;cd&lt;/color&gt;", with startCharIndex 2 and endCharIndex
        /// 23, so the range includes the color tags.
        /// </summary>
        void parseHyperlinkTags(ref string value)
        {
            stringBuilder.Length = 0;

            int lastStartIndex = 0;
            hyperlinkInfos.Clear();

            foreach (Match match in hyperlinkTagReg.Matches(value))
            {
                var hyperlinkInfo = new HyperlinkInfo();
                hyperlinkInfos.Add(hyperlinkInfo);

                stringBuilder.Append(value.Substring(lastStartIndex, match.Index - lastStartIndex));

                hyperlinkInfo.startCharIndex = stringBuilder.Length > 0 ? stringBuilder.Length : 0;

                if (string.IsNullOrEmpty(match.Groups[colorGroupIndex].Value))
                {
                    stringBuilder.Append(match.Groups[hyperNameGroupIndex].Value);
                }
                else
                {
                    stringBuilder.AppendFormat("<color={0}>", match.Groups[colorGroupIndex].Value);
                    stringBuilder.Append(match.Groups[hyperNameGroupIndex].Value);
                    stringBuilder.Append("</color>");
                }

                hyperlinkInfo.endCharIndex = stringBuilder.Length - 1;

                lastStartIndex = match.Index + match.Length;

                hyperlinkInfo.href = match.Groups[hrefGroupIndex].Value;
                hyperlinkInfo.hyperName = match.Groups[hyperNameGroupIndex].Value;
                hyperlinkInfo.color = match.Groups[colorGroupIndex].Value;
                // If the index attribute is not a number, TryParse leaves hyperlinkIndex at 0.
                int.TryParse(match.Groups[indexGroupIndex].Value, out hyperlinkInfo.hyperlinkIndex);
            }

            // Appends the text after the last match, or the whole string when there are no links.
            stringBuilder.Append(value.Substring(lastStartIndex, value.Length - lastStartIndex));

            value = stringBuilder.ToString();
        }

        /// <summary>
        /// QuadText calls this after building the mesh, through the subscription made in Awake.
        /// Regions must be computed before the underlines are drawn from them.
        /// </summary>
        protected virtual void onAfterPopulateMesh(VertexHelper vh)
        {
            updateHyperlinksRegion(vh);
            generateHyperlink(vh);
        }

        /// <summary>
        /// Assumes four vertices per character, so character i uses vertices 4i to 4i+3. When a
        /// character's first vertex lies left of the previous vertex, the link has wrapped, and a
        /// new Bounds is started. A link split over two lines therefore gets two regions.
        /// </summary>
        void updateHyperlinksRegion(VertexHelper vh)
        {
            if (vh == null || hyperlinkInfos == null) return;

            for (int i = 0; i < hyperlinkInfos.Count; i++)
            {
                var hyperlinkInfo = hyperlinkInfos[i];
                hyperlinkInfo.regions.Clear();
                // A link whose first vertex lies past the generated vertices gets no regions, so
                // it has no underline and cannot be clicked.
                if (hyperlinkInfo.startCharIndex * 4 >= vh.currentVertCount) continue;
                UIVertex startChar = new UIVertex();
                vh.PopulateUIVertex(ref startChar, hyperlinkInfo.startCharIndex * 4);
                Bounds newbounds = new Bounds(startChar.position, Vector3.zero);
                hyperlinkInfo.regions.Add(newbounds);

                float firstCharPosX = startChar.position.x;

                for (int i1 = hyperlinkInfo.startCharIndex; i1 <= hyperlinkInfo.endCharIndex; i1++)
                {
                    for (int i2 = i1 * 4; i2 <= i1 * 4 + 3; i2++)
                    {
                        //得有圖和文字才算區域
                        if (i2 < vh.currentVertCount)
                        {
                            UIVertex character = new UIVertex();
                            vh.PopulateUIVertex(ref character, i2);
                            if (i2 == i1 * 4 && character.position.x < firstCharPosX)
                            {
                                newbounds = new Bounds(character.position, Vector3.zero);
                                hyperlinkInfo.regions.Add(newbounds);
                            }
                            firstCharPosX = character.position.x;
                            newbounds.Encapsulate(character.position);
                            // Bounds is a struct, so the updated copy must be written back into
                            // the list after each Encapsulate.
                            hyperlinkInfo.regions[hyperlinkInfo.regions.Count - 1] = newbounds;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Position and color use ratio, while UVs use uvRatio, so an underline segment's texture
        /// coordinates can be placed independently of its geometry.
        /// </summary>
        UIVertex lerpUIVertex(UIVertex a, UIVertex b, float ratio, float uvRatio)
        {
            return new UIVertex()
            {
                color = Color32.Lerp(a.color, b.color, ratio),
                position = a.position + (b.position - a.position) * ratio,
                uv0 = a.uv0 + (b.uv0 - a.uv0) * uvRatio,
                uv1 = a.uv1 + (b.uv1 - a.uv1) * uvRatio,
            };
        }

        /// <summary>
        /// Generates a lone "_" with this text's settings so the underline quads copy that glyph's
        /// texture coordinates. For a region spanning x 0–100 and y 0–20, the underline covers y
        /// 0–4. The left quad spans x 0–5 with UVs up to 30%, the middle spans 5–95, and the right
        /// spans 95–100 with UVs from 70%.
        /// </summary>
        private void generateHyperlink(VertexHelper vh)
        {
            float uvRatio = 0.2f, lengthRatio = 0.05f, uvOppRatio = 0.95f, lengthOppRatio = 0.3f, uvOppOppRatio = 0.7f;

            Vector2 extents = quadText.rectTransform.rect.size;

            var settings = quadText.GetGenerationSettings(extents);
            TextGenerator tg = new TextGenerator();
            tg.Populate("_", settings);
            var verts = tg.verts;

            // 设置超链接的尺寸，画下划线
            for (int index = 0; index < hyperlinkInfos.Count; ++index)
            {
                HyperlinkInfo hyperlinkInfo = hyperlinkInfos[index];

                var hyperlinkColor = Color.white;
                // hyperlinkColor is an out argument, so after this call its value is set by
                // TryParseHtmlString rather than by the white initial value.
                ColorUtility.TryParseHtmlString(hyperlinkInfo.color, out hyperlinkColor);

                for (int i = 0; i < hyperlinkInfo.regions.Count; ++i)
                {
                    Bounds region = hyperlinkInfo.regions[i];

                    // Each template vertex keeps the underscore glyph's UVs, and only its x and y
                    // are overwritten with region corners.
                    leftUnderlineVerts[0] = verts[3];
                    leftUnderlineVerts[0].position.x = region.min.x;
                    leftUnderlineVerts[0].position.y = region.min.y;
                    leftUnderlineVerts[1] = verts[0];
                    leftUnderlineVerts[1].position.x = region.min.x;
                    leftUnderlineVerts[1].position.y = region.min.y + (region.max.y - region.min.y) * uvRatio;
                    ;

                    rightUnderlineVerts[2] = verts[1];
                    rightUnderlineVerts[2].position.x = region.max.x;
                    rightUnderlineVerts[2].position.y = region.min.y + (region.max.y - region.min.y) * uvRatio;
                    ;
                    rightUnderlineVerts[3] = verts[2];
                    rightUnderlineVerts[3].position.x = region.max.x;
                    rightUnderlineVerts[3].position.y = region.min.y;

                    leftUnderlineVerts[2] = lerpUIVertex(leftUnderlineVerts[1], rightUnderlineVerts[2], lengthRatio, lengthOppRatio);
                    leftUnderlineVerts[3] = lerpUIVertex(leftUnderlineVerts[0], rightUnderlineVerts[3], lengthRatio, lengthOppRatio);
                    rightUnderlineVerts[0] = lerpUIVertex(leftUnderlineVerts[0], rightUnderlineVerts[3], uvOppRatio, uvOppOppRatio);
                    rightUnderlineVerts[1] = lerpUIVertex(leftUnderlineVerts[1], rightUnderlineVerts[2], uvOppRatio, uvOppOppRatio);

                    // The middle quad reuses the inner corners of the two end quads, so the three
                    // segments join without gaps.
                    centerUnderlineVerts[0] = leftUnderlineVerts[3];
                    centerUnderlineVerts[1] = leftUnderlineVerts[2];
                    centerUnderlineVerts[2] = rightUnderlineVerts[1];
                    centerUnderlineVerts[3] = rightUnderlineVerts[0];

                    for (int i1 = 0; i1 < 4; i1++)
                    {
                        leftUnderlineVerts[i1].color = hyperlinkColor;

                        centerUnderlineVerts[i1].color = hyperlinkColor;

                        rightUnderlineVerts[i1].color = hyperlinkColor;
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
        /// Every link whose region contains the point fires the hyperlink event. The no-link event
        /// fires only when none fired, which includes a click on a link when no hyperlink handler
        /// is registered.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            RectTransform rect = GetComponent<RectTransform>();
            if (rect != null)
            {
                Vector2 lp;
                RectTransformUtility.ScreenPointToLocalPointInRectangle(rect, eventData.position, eventData.pressEventCamera, out lp);
                bool isClick = false;
                for (int i = 0; i < hyperlinkInfos.Count; i++)
                {
                    var hi = hyperlinkInfos[i];
                    if (hi.IsClick(lp) && OnClickHyperlinkInfo != null)
                    {
                        isClick = true;
                        OnClickHyperlinkInfo(hi);
                    }
                }
                if (!isClick && OnClickNoneHyperLinkInfo != null)
                {
                    // chatMessageEntity is passed through as it is.
                    OnClickNoneHyperLinkInfo(chatMessageEntity);
                }
            }
        }

        /// <summary>
        /// Removes every hyperlink handler, including those added by the helper methods below.
        /// No-link handlers stay registered.
        /// </summary>
        public void ClearOnClickHyperLinkInfo()
        {
            OnClickHyperlinkInfo = null;
        }

        public void AddOnClickHyperlinkInfo(Action<HyperlinkInfo> action)
        {
            OnClickHyperlinkInfo += action; ;
        }

        public void AddOnClickNoneHyperLinkInfo(Action<ChatMessageEntity> action)
        {
            OnClickNoneHyperLinkInfo += action; ;
        }

        /// <summary>
        /// The character indices refer to the parsed string. regions holds one box per line in the
        /// mesh's local space.
        /// </summary>
        public class HyperlinkInfo
        {
            public int startCharIndex;
            public int endCharIndex;
            public List<Bounds> regions;
            public string href;
            public string hyperName;
            public int hyperlinkIndex;
            public string color;
            private Vector3 tmpPos;

            public HyperlinkInfo()
            {
                tmpPos = new Vector3();
                regions = new List<Bounds>();
            }

            /// <summary>
            /// Copies each region's z into the point, because Contains tests all three axes and the
            /// boxes have zero depth.
            /// </summary>
            public bool IsClick(Vector2 pos)
            {
                tmpPos.x = pos.x;
                tmpPos.y = pos.y;
                for (int i = 0; i < regions.Count; i++)
                {
                    var region = regions[i];
                    tmpPos.z = region.center.z;
                    if (region.Contains(tmpPos))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Scans the expression prototypes for the first entry whose expressionString parses to id.
        /// With onlyUseBasicExpression set, a non-basic match returns null without checking later
        /// entries.
        /// </summary>
        private Sprite getEmotionSpriteById(int id)
        {
            List<PrototypeData> containerList = PrototypeManager.GetInstance().GetDataListByType<ExpressionPrototype>();
            if (containerList != null)
            {
                for (int i = 0, Count = containerList.Count; i < Count; i++)
                {
                    var item = containerList[i] as ExpressionPrototype;
                    if (item == null)
                        continue;
                    if (int.Parse(item.expressionString) == id)
                    {
                        Sprite emotionSprite = null;
                        if (onlyUseBasicExpression)
                        {
                            if (item.expressionType == ExpressionType.emotion_basic)
                            {
                                emotionSprite = ResourcesManager.LoadUISprite(item.expressionPrefab);
                            }
                        }
                        else
                        {
                            emotionSprite = ResourcesManager.LoadUISprite(item.expressionPrefab);
                        }
                        return emotionSprite;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// QuadText calls this with a quad's index, which is paired with the emotion at the same
        /// index. Out-of-range indices are ignored, and an Image is added to the quad's object if
        /// it has none.
        /// </summary>
        private void updateQuadTransContent(int index, QuadText.QuadTrans quadTrans)
        {

            if (index < emotionIDs.Count && index < emotionSpritesList.Count)
            {
                var emotionId = emotionIDs[index];
                var emotionSprite = emotionSpritesList[index];
                if (quadTrans != null && quadTrans.rectTrans != null)
                {
                    Image sprImg = quadTrans.rectTrans.gameObject.GetComponent<Image>();
                    if (sprImg == null)
                    {
                        sprImg = quadTrans.rectTrans.gameObject.AddComponent<Image>();
                    }
                    sprImg.sprite = emotionSprite;
                }
            }
        }

        // Use this for initialization
        public void Awake()
        {
            //寻找quadText组件并设置刷新超链接的回调
            quadText = GetComponent<QuadText>();
            // Without QuadText no mesh callback is registered, so no underlines or click regions
            // are produced.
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
            //测试超链接分析
            text = "abc#1#2<a href=\"http://www.baidu.com\">百度超链接</a>#1#2#3 <a href=\"http://www.taobao.com\">淘宝超链接</a>";
        }

        public void TestHyperlinkClick()
        {
            // Sets two links with index 0 and 1. Each call adds another logging handler.
            text = "同意<a href=\"user\" color=\"#6ff276\" index=\"0\">[用户协议]</a>和<a href=\"privacy\" color=\"#6ff276\" index=\"1\">[隐私条款]</a>";
            //设置回调
            OnClickHyperlinkInfo += (hyperlinkInfo) =>
            {
                GameDebug.LogError(string.Format("========================== RichText点击到了超链接:{0}:{1}", hyperlinkInfo.hyperName,
                    hyperlinkInfo.href));
            };
        }

        /// <summary>
        /// Fills the template with localized strings. Index 0 opens one localized URL, and any
        /// other index opens the second.
        /// </summary>
        public void SetUserAndPrivacyContent()
        {
            text = string.Format(userAndPrivacyContent, Utilities.GetLanguage("denglu_015"), Utilities.GetLanguage("denglu_025"), Utilities.GetLanguage("denglu_026"), Utilities.GetLanguage("denglu_027"));

            OnClickHyperlinkInfo += hyperlinkInfo =>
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
        /// Placeholders: {0} is the leading text, {1} is the first link name, {2} is the text
        /// between the links, and {3} is the second link name.
        /// </summary>
        private string userAndPrivacyContent = "{0}<a href=\"user\" color=\"#6ff276\" index=\"0\">[{1}]</a>{2}<a href=\"privacy\" color=\"#6ff276\" index=\"1\">[{3}]</a>";
    }
}
