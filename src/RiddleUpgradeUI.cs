/*
 * Popup with a blurred background that announces a treasure level increase. RiddleUI opens it with
 * the same dungeon reply it caches, and it reads the previous and new box levels from that reply.
 * It shows both treasure labels plus a description built from the new level's table row. The only
 * action is the confirm button, which closes the page.
 */
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;
using Google.Protobuf;
using Google.Protobuf.Collections;
using System.Collections.Generic;

public class RiddleUpgradeUI : BaseUI
{
    #region 私有成员
    private Button sureBtn;
    private Text desText;
    private Text oldTreasureText;
    private Text newTreasureText;
    #endregion

    public RiddleUpgradeUI() :base(UIType.Normal, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/RiddleUI/RiddleUpgradeUI";

        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        sureBtn = Utilities.GetChild<Button>(mTransform, "RiddleUpgradeUI/SureBtn");
        sureBtn.onClick.AddListener(onClickSureBtn);
        desText = Utilities.GetChild<Text>(mTransform, "RiddleUpgradeUI/DesText");
        oldTreasureText = Utilities.GetChild<Text>(mTransform, "RiddleUpgradeUI/TreasureOld/Text");
        newTreasureText = Utilities.GetChild<Text>(mTransform, "RiddleUpgradeUI/TreasureNew/Text");
    }

    protected override void OnActive()
    {
        base.OnActive();
        // The is check already fails on null; any other payload leaves the texts as they were from
        // an earlier showing.
        if(data != null && data is Res_CS_IntoDailyDungeon)
        {
            initUI((Res_CS_IntoDailyDungeon)data);
        }
    }

    protected override void OnHide()
    {
        base.OnHide();
    }

    private void initUI(Res_CS_IntoDailyDungeon data)
    {
        // LastBoxLevel gives the level before the increase and BoxLevel the level after it; both
        // rows must exist in the table for the lines below.
        RiddleTreasurePrototype oldTreasure = PrototypeManager.GetInstance().GetPrototype<RiddleTreasurePrototype>(data.LastBoxLevel);
        RiddleTreasurePrototype newTreasure = PrototypeManager.GetInstance().GetPrototype<RiddleTreasurePrototype>(data.BoxLevel);
        
        // Both labels use the same "jiemi_004" format, so the old and new treasure values read
        // side by side.
        oldTreasureText.text = string.Format(Utilities.GetLanguage("jiemi_004"), oldTreasure.mTresure);
        newTreasureText.text = string.Format(Utilities.GetLanguage("jiemi_004"), newTreasure.mTresure);
        List<int> levels = newTreasure.mLV;
        // Only the first entry of the new row's mLV is shown, so that list must not be empty.
        desText.text = string.Format(Utilities.GetLanguage("jiemi_010"), levels[0], newTreasure.mTresure);
    }

    private void onClickSureBtn()
    {
        UIManager.ClosePage(this);
    }
}
