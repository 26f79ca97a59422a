/*
 * Shows PVP defeat results. OnActive casts its data to GameOverInfo and fills in the cup-loss and
 * honor-gain labels. A coroutine started on Game.Instance then waits until the end of the frame,
 * sets the grid's cell width to the cup element's width, and moves the cup and honor elements into
 * the grid.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;

public class PVPDefeatPanel : BasePanel
{
    RectTransform mCup;
    RectTransform mHonor;
    Text mTextAddCups;
    Text mTextAddHonor;
    Text mTextAddHonorTip;
    GridLayoutGroup mGrid;
    public PVPDefeatPanel(Transform parentTransform)
        : base(parentTransform, "Game/GameOverUI/PVP_Defeat_panel")
    {
    }
    protected override void OnAwake(object data = null)
    {
        base.OnAwake();
        mCup = Utilities.GetChild<RectTransform>(mTransform, "cup");
        mHonor = Utilities.GetChild<RectTransform>(mTransform, "honor");
        mTextAddCups = Utilities.GetChild<Text>(mTransform, "Text_cup");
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
        // Cups always show with a leading minus, so a value of 12 displays as -12.
        mTextAddCups.text = "-" + info.mPVPAddCups;
        // The honor tip is hidden by scaling it to zero; it is shown only when honor was gained
        // and the cap flag is set.
        mTextAddHonorTip.transform.localScale = Vector3.zero;
        if (info.mPVPAddHonor > 0)
        {
            mTextAddHonor.text = "+" + info.mPVPAddHonor;
            if (info.mIsMaxHonor)
            {
                mTextAddHonorTip.text = Utilities.GetLanguage("pvp_013");
                mTextAddHonorTip.transform.localScale = Vector3.one;
            }
        }
        else
        {
            mTextAddHonor.text = "+0";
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
