/*
 * Fills one row of the union ranking with rank, union icon, name, level and boss level from a
 * FactionRankInfo; unlike the tower row it has no click handling.
 */
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;

public class UnionRankCell : MonoBehaviour {
    private Image mRankImage;
    private Text mRankText;
    private Image mUnionIconImg;
    private Text mLevelText;
    private Text mNameText;
    private Text mBossLevelText;
    private FactionRankInfo mItem;
    private Image mImgBg;

    public UnionRankCell() {
    }

    private void Awake() {
        mImgBg = transform.GetComponent<Image>();
        mRankImage = Utilities.GetChild<Image>(transform, "Image_rank");
        mRankImage.gameObject.SetActive(false);
        mRankText = Utilities.GetChild<Text>(transform, "Text_rank");
        mUnionIconImg = Utilities.GetChild<Image>(transform, "UnionIcon");
        mLevelText = Utilities.GetChild<Text>(transform, "Text_level");
        mNameText = Utilities.GetChild<Text>(transform, "Text_name");
        mBossLevelText = Utilities.GetChild<Text>(transform, "Text_bossLevel");
    }
    public void SetData(FactionRankInfo item) {
        mItem = item;
        // Ranks 1 to 3 get a medal and their own background; if the medal sprite fails to load,
        // the visibility of the image and text is left unchanged.
        if (item.Rank <= 3 && item.Rank > 0) {
            Sprite sp = null;
            sp = ResourcesManager.LoadUISprite("Rank/rank_" + item.Rank);
            if (sp!=null) {
                mRankImage.sprite = sp;
                mRankImage.gameObject.SetActive(true);
                mRankText.gameObject.SetActive(false);
            }
            mImgBg.sprite = ResourcesManager.LoadUISprite("Rank/rank_bg_" + item.Rank);

        }
        else {
            mRankImage.gameObject.SetActive(false);
            mRankText.gameObject.SetActive(true);
            mImgBg.sprite = ResourcesManager.LoadUISprite("Rank/rank_bg_0");
        }
        mRankText.text = item.Rank.ToString();
        // The boss level is always written, whatever the rank.
        mBossLevelText.text = item.BossLevel.ToString();
        // Ranks outside 1 to 100 show a localized string in a yellow tint; ranks in range use
        // brown text.
        if (mItem.Rank <= 0 || mItem.Rank > 100) {
            mRankText.text = Utilities.GetLanguage("paihangbang_003");
            mRankText.color = new Color(1.0f, 0.91f, 0.37f);
        }
        else {
            mRankText.color = new Color(0.49f, 0.21f, 0.11f);
        }
        // An AvataID of 0 leaves the icon, name and level at their previous values.
        if (item.AvataID != 0) {
            // The sprite path is built from the ID, e.g. AvataID 5 loads "Union/union_icon_5".
            mUnionIconImg.sprite = ResourcesManager.LoadUISprite("Union/union_icon_" + item.AvataID);
            mNameText.text = item.FactionName;
            mLevelText.text = "Lv" + item.Level.ToString();
        }
    }
}
