/*
 * Speech bubble whose background follows the text size. Refresh sets the background's sizeDelta to
 * the text's preferred size, optionally scaled by the text's initial localScale, plus twice
 * sizeOffset, and records that size. Show sets the text, refreshes and positions the bubble.
 * SetPosition mirrors the text group horizontally for positive x. With mAutoRefresh on, Update
 * refreshes only when the preferred size differs from the recorded one, and then positions the
 * bubble at Test.
 */
using UnityEngine;

using UnityEngine.UI;

/// <summary>
/// 气泡：用于发表情时候的气泡.如果用于其他气泡的话，请注意默认图片的方向
/// 文字框默认会随着文字的多少而变换，但是这个是编辑器的逻辑，运行时需要手动调用 Refresh 方法每次更新数据，
/// 如果想更新数据需要关闭掉 IMAGEBG 的 CONTENT SIZE FITTER
/// </summary>
public class TextBubble : MonoBehaviour
{
    public Text mTextContent;                   //文字

    public Image mImageBG;                      //背景

    public RectTransform mImgTextGroup;         //文字背景和文字

    /// <summary>
    /// Position used by the auto-refresh path in Update instead of the one last passed to Show.
    /// </summary>
    public Vector2 Test = new Vector2(0, 0);

    public Vector2 sizeOffset = new Vector2(16, 4); //背景和文字的距离

    public bool useTextScale = true;                //文字缩放的系数，设为 true 之后文字的大小会有相应的缩放

    public bool mAutoRefresh = false;               //每帧更新数据

    private RectTransform mBGRectTransform;     //文字背景的RECTTRANSMS组件

    private Vector2 lastTextSize;               //文字最后的尺寸

    private Vector2 textScale;                  //文字的系数

    void Awake()
    {
        if (mImageBG != null)
        {
            mBGRectTransform = mImageBG.GetComponent<RectTransform>();
        }

        if (mTextContent != null)
        {
            // Captured once; later changes to the text's localScale are not picked up.
            textScale = mTextContent.GetComponent<RectTransform>().localScale;
            // Recorded unscaled, while Update compares against the scaled size. With a non-unit
            // scale, the first auto-refresh check therefore sees a difference.
            lastTextSize = new Vector2(mTextContent.preferredWidth, mTextContent.preferredHeight);
        }

    }

    void Update()
    {
        if (mTextContent != null)
        {
            if (mBGRectTransform != null)
            {
                if (mAutoRefresh)                                                  //只有权限为 true 文字尺寸有变化的时候才更新
                {
                    if (lastTextSize != GetTextPreferredSize())
                    {
                        Refresh();
                        SetPosition(Test);
                    }
                }

            }

        }
    }

    /// <summary>
    /// 获取 文字的尺寸
    /// </summary>
    /// <returns></returns>
    private Vector2 GetTextPreferredSize()
    {
        if (mTextContent == null)
        {
            return Vector2.zero;
        }

        Vector2 preferSize = new Vector2(mTextContent.preferredWidth, mTextContent.preferredHeight);

        if (useTextScale)    //有 localScale 的变换就设置一下
        {
            // Example: a preferred size of 200x40 with scale 0.5 gives 100x20.
            preferSize = new Vector2(preferSize.x * textScale.x, preferSize.y * textScale.y);
        }

        return preferSize;
    }

    /// <summary>
    /// 更新
    /// </summary>
    /// <param name="size"></param>
    /// <param name="offset"></param>
    private void UpdateImageSize(Vector2 size, Vector2 offset)
    {
        if (mBGRectTransform != null)
        {
            mBGRectTransform.sizeDelta = size + offset;
        }
    }

    //更新
    public void Refresh()
    {
        // The offset is doubled to pad both sides. With the default (16, 4), text of 100x20 gives
        // a background of 132x28.
        UpdateImageSize(GetTextPreferredSize(), sizeOffset * 2);
        lastTextSize = GetTextPreferredSize();
    }

    //显示
    public void Show(string content, Vector2 pos)
    {
        mTextContent.text = content;
        Refresh();
        SetPosition(pos);
    }

    
    private void SetPosition(Vector2 uiPosition)
    {
        this.gameObject.transform.localPosition = uiPosition;

        GameDebug.Log(string.Format("屏幕的尺寸：宽：{0}，高：{1}", Screen.width, Screen.height));
        GameDebug.Log("气泡的尺寸："+ mBGRectTransform.sizeDelta);

        // With a 132x28 background, x <= 0 puts the group at (66, 14) unmirrored. Positive x flips
        // it with scale -1 and puts it at (-66, 14).
        if(uiPosition.x <= 0)
        {
            mImgTextGroup.transform.localScale = new Vector3(1, 1, 1);
            mImgTextGroup.transform.localPosition = mBGRectTransform.sizeDelta / 2;
        }
        else
        {
            mImgTextGroup.transform.localScale = new Vector3(-1, 1, 1);
            mImgTextGroup.transform.localPosition = new Vector2(mBGRectTransform.sizeDelta.x * -0.5f, mBGRectTransform.sizeDelta.y * 0.5f);
        }
        
    }
}
