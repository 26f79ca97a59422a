/*
 * Fills one row of the PVP rank list and the panel's own-rank row. Awake caches widgets by name,
 * wires the icon button and loads every PVPProfitPrototype once. SetData shows a medal or a
 * number, the background, the score and the name. SetData also passes role id and level into the
 * player icon, since this cell has no level text. SetDan then chooses the Image_dan sprite from
 * the score band that contains it.
 */
using System;
using System.Collections.Generic;
using PELROZO;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

public class PvpRankCell : MonoBehaviour
{
    private Action<RankItem> mCallback;
    private Image mRankImage;
    private Text mRankText;
    private PlayerIcon mPlayerIcon;
    private Text mNameText;
    private Image mDanImage;
    private Text mRankingText;
    private Image mTrophyImage;
    private RankItem mItem;
    /// <summary>
    /// These are the PVPProfitPrototype entries in list order; SetDan walks them for each row.
    /// </summary>
    private List<PrototypeData> mPvpList;
    private Image mImgBg;
    

    private void Awake()
    {
        mImgBg =transform.GetComponent<Image>();
        mRankImage = Utilities.GetChild<Image>(transform, "Image_rank");
        // The medal stays hidden until a rank from 1 to 3 loads its sprite.
        mRankImage.gameObject.SetActive(false);
        mRankText = Utilities.GetChild<Text>(transform, "Text_rank");
        mPlayerIcon = Utilities.GetChild<PlayerIcon>(transform, "PlayerIcon");
        mNameText = Utilities.GetChild<Text>(transform, "Text_name");
        mDanImage = Utilities.GetChild<Image>(transform, "Image_dan");
        mRankingText = Utilities.GetChild<Text>(transform, "Text_ranking");
        mTrophyImage = Utilities.GetChild<Image>(transform, "Image_trophy");
        mPlayerIcon.GetComponent<Button>().onClick.AddListener(OnClick);

        mPvpList = PrototypeManager.GetInstance().GetDataListByType<PVPProfitPrototype>();
    }



    public void SetData(RankItem item,Action<RankItem> callback =null)
    {
        mItem = item;
        mCallback = callback;
        // Ranks 1 to 3 get a medal and the matching background; for example, Ranking 1 loads
        // Rank/rank_1 and Rank/rank_bg_1. Other ranks show the number on Rank/rank_bg_0.
        if (mItem.Ranking<=3 && mItem.Ranking > 0)
        {
            Sprite sp = null;
            sp = ResourcesManager.LoadUISprite("Rank/rank_" + mItem.Ranking);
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
        mRankText.text = mItem.Ranking.ToString();
        // Text_ranking shows the Score, which also selects the band icon below.
        mRankingText.text = mItem.Score.ToString();
        // Ranks above 100, or zero and below, show the paihangbang_003 text in the lighter color
        // instead of the number.
        if (mItem.Ranking <= 0 || mItem.Ranking > 100)
        {
            mRankText.text = Utilities.GetLanguage("paihangbang_003");
            mRankText.color = new Color(1f, 0.91f, 0.37f);
        }
        else
        {
            mRankText.color = new Color(0.49f, 0.21f, 0.11f);
        }
        SetDan(mItem.Score);
        if (mItem.BaseInfo != null)
        {
            ItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(mItem.BaseInfo.Headico, true);
            if (proto != null)
            {
                // Role id and level go to the icon as a PlayerInfoEntity along with the head item.
                mPlayerIcon.SetDataByHeadItem(proto, null, new PlayerInfoEntity { RoleID = mItem.BaseInfo.RoleID, Level = mItem.BaseInfo.Level });
            }
            mNameText.text = mItem.BaseInfo.Nickname;
        }

    }

    /// <summary>
    /// The icon comes from the first prototype whose band contains the score, with the lower bound
    /// inclusive and the upper exclusive. For example, with bands [0,1000) and [1000,2000), a score
    /// of 1000 takes the second band. If no band matches, proto is left as the last prototype
    /// checked. If the list is empty, proto stays null and the sprite is left unchanged.
    /// </summary>
    private void SetDan(long score)
    {
        PVPProfitPrototype proto=null;
        for(int i=0;i<mPvpList.Count;i++)
        {
            // Each entry is fetched again by mPid to read its typed fields.
            proto = PrototypeManager.GetInstance().GetPrototype<PVPProfitPrototype>(mPvpList[i].mPid, true);
            if (score >= proto.mRankMin && score < proto.mRankMax)
            {
                break;
            }
        }
        if (proto != null)
        {
            Sprite sp = null;
            sp = ResourcesManager.LoadUISprite(proto.mIcon);
            if (sp != null)
            {
                mDanImage.sprite = sp;
            }
        }
    }


    /// <summary>
    /// This passes the row's item to the callback, if SetData received one.
    /// </summary>
    private void OnClick()
    {
        if (mCallback != null)
        {
            mCallback(mItem);
        }
    }
}
