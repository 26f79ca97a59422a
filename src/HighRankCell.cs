/*
 * Fills one row of the high rank list. Awake finds the child widgets by name and wires the player
 * icon's button. HighRankPanel then calls SetData for each visible row and for the local player's
 * own row. SetData picks a medal or a number, the background, the text color, the score, the
 * avatar, the name and the level from a RankItem. Tapping the icon hands the stored item back to
 * the callback given in SetData.
 */
using System;
using PELROZO;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

public class HighRankCell : MonoBehaviour
{
    private Action<RankItem> mCallback;
    private Image mRankImage;
    private Text mRankText;
    private PlayerIcon mPlayerIcon;
    private Text mLevelText;
    private Text mNameText;
    private Text mRankingText;
    private RankItem mItem;
    private Image mImgBg;
    private void Awake()
    {
        mImgBg = transform.GetComponent<Image>();
        mRankImage = Utilities.GetChild<Image>(transform, "Image_rank");
        // It stays hidden by default and is shown only for ranks 1 to 3 whose medal sprite loads.
        mRankImage.gameObject.SetActive(false);
        mRankText = Utilities.GetChild<Text>(transform, "Text_rank");
        mPlayerIcon = Utilities.GetChild<PlayerIcon>(transform, "PlayerIcon");
        mLevelText = Utilities.GetChild<Text>(transform, "Text_level");
        mNameText = Utilities.GetChild<Text>(transform, "Text_name");
        mRankingText = Utilities.GetChild<Text>(transform, "Text_high");
        mPlayerIcon.GetComponent<Button>().onClick.AddListener(OnClick);
    }

    public void SetData(RankItem item, Action<RankItem> callback=null)
    {
        mItem = item;
        mCallback = callback;
        // Ranks 1 to 3 get a medal and their own background. For example, Ranking 2 loads
        // Rank/rank_2 and Rank/rank_bg_2. Any other rank, including zero or a negative one, shows
        // the number on Rank/rank_bg_0.
        if (item.Ranking<=3 && item.Ranking>0)
        {
            Sprite sp = null;
            sp = ResourcesManager.LoadUISprite("Rank/rank_" + item.Ranking);
            if (sp != null)
            {
                mRankImage.sprite = sp;
                mRankImage.gameObject.SetActive(true);
                mRankText.gameObject.SetActive(false);

            }
            mImgBg.sprite = ResourcesManager.LoadUISprite("Rank/rank_bg_" + item.Ranking);
        }
        else
        {
            mRankImage.gameObject.SetActive(false);
            mRankText.gameObject.SetActive(true);
            mImgBg.sprite = ResourcesManager.LoadUISprite("Rank/rank_bg_0");
        }
        // The number is set even when the medal hides the text, so the override below can replace
        // it.
        mRankText.text = item.Ranking.ToString();
        mRankingText.text = item.Score.ToString();
        // Rankings outside 1 to 5000 show the localized paihangbang_003 text in a lighter color
        // instead of the number. For example, 0 and 5001 both do, while 5000 keeps its number in
        // the darker color.
        if (mItem.Ranking <= 0 || mItem.Ranking >5000)
        {
            mRankText.text = Utilities.GetLanguage("paihangbang_003");
            mRankText.color = new Color(1f, 0.91f, 0.37f);
        }
        else
        {
            mRankText.color = new Color(0.49f, 0.21f, 0.11f);
        }
        // Without BaseInfo, the avatar, name and level keep whatever an earlier SetData on this
        // cell left. The avatar also stays unchanged when no ItemPrototype matches Headico.
        if (item.BaseInfo != null)
        {
            ItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(item.BaseInfo.Headico, true);
            if (proto != null)
            {
                mPlayerIcon.SetDataByHeadItem(proto);
            }
            mNameText.text = item.BaseInfo.Nickname;
            mLevelText.text = "Lv" + item.BaseInfo.Level;
        }

    }


    /// <summary>
    /// This does nothing when SetData got no callback, the default.
    /// </summary>
    private void OnClick()
    {
        if (mCallback != null)
        {
            mCallback(mItem);
        }
    }
}
