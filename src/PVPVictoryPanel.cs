/*
 * Shows PVP victory results. OnActive casts its data to GameOverInfo and fills in the cup and
 * honor gain labels, showing or hiding two tip labels by scaling them between zero and one. A
 * coroutine started on Game.Instance then waits until the end of the frame, sets the grid's cell
 * width to the cup element's width, and moves the cup and honor elements into the grid.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;

public class PVPVictoryPanel : BasePanel
{
    RectTransform mCup;
    RectTransform mHonor;
    Text mTextAddCups;
    Text mTextAddCupsTip;
    Text mTextAddHonor;
    Text mTextAddHonorTip;
    GridLayoutGroup mGrid;
    public PVPVictoryPanel(Transform parentTransform)
        : base(parentTransform, "Game/GameOverUI/PVP_Victory_panel")
    {
    }
    protected override void OnAwake(object data = null)
    {
        base.OnAwake();
        mCup = Utilities.GetChild<RectTransform>(mTransform, "cup");
        mHonor = Utilities.GetChild<RectTransform>(mTransform, "honor");
        mTextAddCups = Utilities.GetChild<Text>(mTransform, "Text_cup");
        mTextAddCupsTip = Utilities.GetChild<Text>(mTransform, "Text_cup_tip");
        mTextAddHonor = Utilities.GetChild<Text>(mTransform, "Text_honor");
        mTextAddHonorTip = Utilities.GetChild<Text>(mTransform, "Text_honor_tip");
        mGrid = Utilities.GetChild<GridLayoutGroup>(mTransform, "grid");
    }
    protected override void OnActive(object data = null)
    {
        base.OnActive(data);
        // Data is expected to be a GameOverInfo; the as-cast gives null for any other type.
        ShowInfo(data as GameOverInfo);
    }
    void ShowInfo(GameOverInfo info)
    {
        mTextAddCups.text = "+" + info.mPVPAddCups;
        // The extra-cups tip is shown only when bonus cups are positive, with the amount formatted
        // into the localized pvp_012 string; otherwise it is hidden and cleared.
        if (info.mPVPAddExtraCups > 0)
        {
            mTextAddCupsTip.transform.localScale = Vector3.one;
            mTextAddCupsTip.text = string.Format(Utilities.GetLanguage("pvp_012"), info.mPVPAddExtraCups);
        }
        else
        {
            mTextAddCupsTip.transform.localScale = Vector3.zero;
            mTextAddCupsTip.text = string.Empty;
        }

        // The honor tip is shown only when no honor was gained, the reverse of the defeat panel,
        // which shows it when honor was gained and the cap flag is set.
        if (info.mPVPAddHonor > 0)
        {
            mTextAddHonor.text ="+"+ info.mPVPAddHonor;
            mTextAddHonorTip.transform.localScale = Vector3.zero;
        }
        else
        {
            // Zero or negative honor always displays as +0 with the pvp_013 tip.
            mTextAddHonorTip.transform.localScale = Vector3.one;
            mTextAddHonor.text = "+0";
            mTextAddHonorTip.text = Utilities.GetLanguage("pvp_013");
        }

        Game.Instance.StartCoroutine(SetGridSize());
    }
    IEnumerator SetGridSize()
    {
        // Waiting until the end of the frame lets layout settle the cup's size before its width is
        // copied into the grid cell.
        yield return new WaitForEndOfFrame();
        mGrid.cellSize = new Vector2(mCup.sizeDelta.x, mGrid.cellSize.y);
        // Reparenting with worldPositionStays false lets the grid lay out both elements in its
        // cells.
        mCup.SetParent(mGrid.transform, false);
        mHonor.SetParent(mGrid.transform, false);
    }
}
