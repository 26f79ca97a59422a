/*
 * Fills one row of the tower ranking with rank, player icon, name, level and a floor number looked
 * up from the row's score. SetData stores the row and callback, and a click on the player icon
 * passes the stored row to that callback.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;
using ProtoMessage;

public class TowerRankCell : MonoBehaviour {
    private Action<RankItem> mCallback;
    private Image mRankImage;
    private Text mRankText;
    private PlayerIcon mPlayerIcon;
    private Text mLevelText;
    private Text mNameText;
    private Text mRankingText;
    private RankItem mItem;
    private Image mImgBg;

    public TowerRankCell() {
    }

    private void Awake() {
        mImgBg = transform.GetComponent<Image>();
        mRankImage = Utilities.GetChild<Image>(transform, "Image_rank");
        mRankImage.gameObject.SetActive(false);

        mRankText = Utilities.GetChild<Text>(transform, "Text_rank");
        mPlayerIcon = Utilities.GetChild<PlayerIcon>(transform, "PlayerIcon");
        mLevelText = Utilities.GetChild<Text>(transform, "Text_level");
        mNameText = Utilities.GetChild<Text>(transform, "Text_name");       
        mRankingText = Utilities.GetChild<Text>(transform, "Text_tower");
        mPlayerIcon.GetComponent<Button>().onClick.AddListener(OnClick);
    }
    public void SetData(RankItem item, Action<RankItem> callback = null) {
        mItem = item;
        mCallback = callback;
        
        // Ranks 1 to 3 get a medal sprite and their own background, e.g. rank 2 loads
        // "Rank/rank_2" and "Rank/rank_bg_2". If the medal fails to load, the image and text
        // visibility stay as they were.
        if (item.Ranking <= 3 && item.Ranking > 0) {
            Sprite sp = null;
            sp = ResourcesManager.LoadUISprite("Rank/rank_" + item.Ranking);
            if (sp!=null)
            {
                mRankImage.sprite = sp;
                mRankImage.gameObject.SetActive(true);
                mRankText.gameObject.SetActive(false);
            }
            mImgBg.sprite = ResourcesManager.LoadUISprite("Rank/rank_bg_" + item.Ranking);
        }
        else {
            mRankImage.gameObject.SetActive(false);
            mRankText.gameObject.SetActive(true);
            mImgBg.sprite = ResourcesManager.LoadUISprite("Rank/rank_bg_0");
        }
        // The number is always written, even when the medal hides it.
        mRankText.text = item.Ranking.ToString();

        int floor = 0;
        // Score is cast to int and used as a TowerInfoPrototype ID; the shown floor is that
        // prototype's mFloor, or 0 when none is found.
        TowerInfoPrototype dt = PrototypeManager.GetInstance().GetPrototype<TowerInfoPrototype>((int)item.Score);
        if (dt!=null)
        {
            floor = dt.mFloor;
        }
        mRankingText.text = floor.ToString();
        // Ranks outside 1 to 100 show a localized string in a yellow tint instead of the number;
        // ranks in range use brown text.
        if (mItem.Ranking <= 0 || mItem.Ranking > 100) {
            mRankText.text = Utilities.GetLanguage("paihangbang_003");
            mRankText.color = new Color(1.0f, 0.91f, 0.37f);
        }
        else {
            mRankText.color = new Color(0.49f, 0.21f, 0.11f);
        }
        // Without BaseInfo the icon, name and level keep their previous values.
        if (item.BaseInfo != null) {
            // Headico is an ItemPrototype ID; the icon is set only if that prototype exists.
            ItemPrototype itemP = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(item.BaseInfo.Headico);
            if (itemP != null) {
                mPlayerIcon.SetDataByHeadItem(itemP);
            }
            mNameText.text = item.BaseInfo.Nickname;
            mLevelText.text = "Lv" + item.BaseInfo.Level.ToString();
        }
    }
    private void OnClick() {
        // With no callback supplied, clicks are ignored.
        if (mCallback != null) {
            mCallback(mItem);
        }
    }
}
