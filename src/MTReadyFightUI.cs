/*
 * Shows the pre-battle popup for one stage: its name, idle output rates and drops, the dungeon
 * formation with three main slots and three helper slots, and buttons to change the formation,
 * make the stage the idle point or start the fight. OnActive takes the stage id from data and
 * builds everything through initUI. The loaded prototype is kept in a field and read later by the
 * idle check and the button handlers. Formation saves and idle-point updates arrive as
 * notifications registered in OnActive and removed in OnHide, and each one rebuilds only its own
 * part of the panel.
 */
using System.Collections.Generic;
using ProtoMessage;
using Spine;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;

public class MTReadyFightUI : BaseUI
{
    private Button backBtn;
    private Button changeBtn;
    private Button hookBtn;
    private Button challengeBtn;
    private Button helpFightAddBtn1;
    private Button helpFightAddBtn2;
    private Button helpFightAddBtn3;

    private Text checkpointText;
    private Text goldText;
    private Text cardExpText;
    private Text heroExpText;

    private Image hookImage;

    private HeroCell cardNear;
    private HeroCell cardMid;
    private HeroCell cardFar;

    private HeroCell helpNear;
    private HeroCell helpMid;
    private HeroCell helpFar;
    
    private LoopVerticalScrollRect scrollRect;
    private Image nearMaskImage;
    private Image midMaskImage;
    private Image farMaskImage;

    private Image nearMaskLockImage;
    private Image midMaskLockImage;
    private Image farMaskLockImage;

    /// <summary>
    /// Stage record for the id passed in data; set in initUI and read by setHookRewardUI,
    /// onCheckIsHookPoint, onClickHookBtn and onClickChanllengeBtn.
    /// </summary>
    private FubenInfoPrototype prototype;
    /// <summary>
    /// Template ids of the stage's idle drops in drop table order; scroll cell i shows dropList[i].
    /// </summary>
    private List<int> dropList = new List<int>();

    /// <summary>
    /// Both tip panels are created once in OnAwake under the page canvas and reused by
    /// ItemClickCallBack.
    /// </summary>
    private ItemTipsPanel itemInfoPanel;
    private EquipTipsPanel equipInfoPanel;
    private Canvas panelCanvas;

    /// <summary>
    /// Registers as a popup page with a blurred background behind it.
    /// </summary>
    public MTReadyFightUI():base(UIType.PopUp,UIMode.DoNothing,UICollider.None)
    {
        uiPath = "Prefab/UI/MainTranscript/MTReadyFightUI";
        SetUseBlurBg();
    }

	protected override void OnAwake()
	{
		base.OnAwake();

        // The page canvas becomes the parent transform for both tip panels.
        panelCanvas = Utilities.GetComponent<Canvas>(mGameObject);

        backBtn = Utilities.GetChild<Button>(mTransform, "MTReadyFightUI/RightPart/BackBtn");
        backBtn.onClick.AddListener(onClickBackBtn);
        changeBtn = Utilities.GetChild<Button>(mTransform, "MTReadyFightUI/LeftPart/ChangeBtn");
        changeBtn.onClick.AddListener(onClickChangeBtn);
        hookBtn = Utilities.GetChild<Button>(mTransform, "MTReadyFightUI/RightPart/HookBtn");
        hookBtn.onClick.AddListener(onClickHookBtn);
        challengeBtn = Utilities.GetChild<Button>(mTransform, "MTReadyFightUI/RightPart/ChallengeBtn");
        challengeBtn.onClick.AddListener(onClickChanllengeBtn);
        checkpointText = Utilities.GetChild<Text>(mTransform, "MTReadyFightUI/RightPart/TitleText");

        goldText = Utilities.GetChild<Text>(mTransform, "MTReadyFightUI/RightPart/OutputGroup/Gold/ValueText");
        cardExpText = Utilities.GetChild<Text>(mTransform, "MTReadyFightUI/RightPart/OutputGroup/CardExp/ValueText");
        heroExpText = Utilities.GetChild<Text>(mTransform, "MTReadyFightUI/RightPart/OutputGroup/HeroExp/ValueText");

        //近战
        cardNear = Utilities.GetChild<HeroCell>(mTransform, "MTReadyFightUI/LeftPart/CardGroup/NearImage/CardIcon_Near");
        //中远
        cardMid = Utilities.GetChild<HeroCell>(mTransform, "MTReadyFightUI/LeftPart/CardGroup/MidImage/CardIcon_Mid");
        //后排
        cardFar = Utilities.GetChild<HeroCell>(mTransform, "MTReadyFightUI/LeftPart/CardGroup/FarImage/CardIcon_Far");

        //近战
        helpNear = Utilities.GetChild<HeroCell>(mTransform, "MTReadyFightUI/LeftPart/CardGroup/NearImage/HelpIcon_Near");
        //中远
        helpMid = Utilities.GetChild<HeroCell>(mTransform, "MTReadyFightUI/LeftPart/CardGroup/MidImage/HelpIcon_Mid");
        //后排
        helpFar = Utilities.GetChild<HeroCell>(mTransform, "MTReadyFightUI/LeftPart/CardGroup/FarImage/HelpIcon_Far");


        scrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "MTReadyFightUI/RightPart/DropGroup/Scroll");
        
        nearMaskImage = Utilities.GetChild<Image>(mTransform, "MTReadyFightUI/LeftPart/CardGroup/NearImage/Image_lockMask");
        midMaskImage = Utilities.GetChild<Image>(mTransform, "MTReadyFightUI/LeftPart/CardGroup/MidImage/Image_lockMask");
        farMaskImage = Utilities.GetChild<Image>(mTransform, "MTReadyFightUI/LeftPart/CardGroup/FarImage/Image_lockMask");

        hookImage = Utilities.GetChild<Image>(mTransform, "MTReadyFightUI/RightPart/HookImage");

        nearMaskLockImage = Utilities.GetChild<Image>(mTransform, "MTReadyFightUI/LeftPart/CardGroup/NearImage/Image_lockMask/Image_lock");
        midMaskLockImage = Utilities.GetChild<Image>(mTransform, "MTReadyFightUI/LeftPart/CardGroup/MidImage/Image_lockMask/Image_lock");
        farMaskLockImage = Utilities.GetChild<Image>(mTransform, "MTReadyFightUI/LeftPart/CardGroup/FarImage/Image_lockMask/Image_lock");

        // The plus icons on the three helper slot masks open the formation screen, just as
        // changeBtn does.
        helpFightAddBtn1 = Utilities.GetChild<Button>(mTransform, "MTReadyFightUI/LeftPart/CardGroup/NearImage/Image_lockMask/Image_Add",onClickChangeBtn);
        helpFightAddBtn2 = Utilities.GetChild<Button>(mTransform, "MTReadyFightUI/LeftPart/CardGroup/MidImage/Image_lockMask/Image_Add", onClickChangeBtn);
        helpFightAddBtn3 = Utilities.GetChild<Button>(mTransform, "MTReadyFightUI/LeftPart/CardGroup/FarImage/Image_lockMask/Image_Add", onClickChangeBtn);

        // Each panel is built and hidden here; ItemClickCallBack shows one of them per click.
        itemInfoPanel = new ItemTipsPanel(panelCanvas.transform);
        itemInfoPanel.Hide();
        equipInfoPanel = new EquipTipsPanel(panelCanvas.transform);
        equipInfoPanel.Hide();
	}

	protected override void OnActive()
	{
        base.OnActive();
        // Both handlers are added on every activation and removed again in OnHide, so the calls
        // stay paired across repeated opens.
        MessageController.Instance.AddNotification("FORMATION_SAVE", FormationChangeHandler);
        MessageController.Instance.AddNotification("UPDATE_HOOK_INFO", onCheckIsHookPoint);

        Utilities.PlayUIOpenEffect(mTransform);

        // The page expects the stage id as data; with any other data nothing is rebuilt and the
        // fields keep what the last open set.
        if (data != null && data is int)
        {
            int id = (int)data;
            initUI(id);
        }
	}

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("FORMATION_SAVE", FormationChangeHandler);
        MessageController.Instance.RemoveNotification("UPDATE_HOOK_INFO", onCheckIsHookPoint);
    }

    
    private void initUI(int id)
    {
        // prototype must be set first because the three calls below all read it.
        prototype = PrototypeManager.GetInstance().GetPrototype<FubenInfoPrototype>(id);
        checkpointText.text = prototype.mName;
        setHookRewardUI();
        setFightFormationUI();
        // Passing null is enough because the handler ignores its notification argument.
        onCheckIsHookPoint(null);
        //引导打开加号
        MessageController.Instance.SendNotification("TEACHING_START", false);
    }

    #region 挂机收获
    /// <summary>
    /// Fills the per-5-second output texts and collects the stage's idle drops. The efficiency list
    /// is read as index 0 gold, 1 hero exp and 2 card exp, e.g. [12, 30, 8] shows +12/5s gold,
    /// +8/5s card exp and +30/5s hero exp. When the list is empty the texts keep their earlier
    /// values.
    /// </summary>
    private void setHookRewardUI()
    {
        if (prototype.mHookProduceEfficiency.Count > 0)
        {
            goldText.text = string.Format("+{0}/5s", prototype.mHookProduceEfficiency[0]);
            cardExpText.text = string.Format("+{0}/5s", prototype.mHookProduceEfficiency[2]);
            heroExpText.text = string.Format("+{0}/5s", prototype.mHookProduceEfficiency[1]);
        }

        int dropId = prototype.mHookDropId;

        // Every drop record is scanned and the template ids whose group equals the stage's idle
        // drop id are kept; the list is cleared first so reopening for another stage does not
        // append to the old drops.
        List<PrototypeData> dropDataList = PrototypeManager.GetInstance().GetDataListByType<DropPrototype>();
        dropList.Clear();
        int count = dropDataList.Count;
        for( int i = 0 ; i < count ; ++i)
        {
            DropPrototype dropData = dropDataList[i] as DropPrototype;
            if (dropData.mGroupId == dropId)
            {
                dropList.Add(dropData.mTemplateId);
            }
        }  
        initRewardDropUI();
    }

    private void initRewardDropUI()
    {
        // Cells from an earlier stage are always cleared; with no drops the scroll stays empty.
        int cellCount = dropList.Count;
        scrollRect.ClearCells();
        if (cellCount > 0)
        {
            scrollRect.prefabName = "Prefab/UI/BagUI/ItemCell";
            // Removing before adding keeps exactly one OnRefreshItemData subscription however many
            // times the panel is rebuilt.
            scrollRect.refreshItemDataFunc -= OnRefreshItemData;
            scrollRect.refreshItemDataFunc += OnRefreshItemData;
            scrollRect.totalCount = cellCount;
            scrollRect.RefillCells();
        }
    }

    /// <summary>
    /// Called by the scroll for each cell it fills; index runs from 0 to totalCount - 1 and maps
    /// straight into dropList. Each cell gets a count of 0 and routes clicks to ItemClickCallBack.
    /// </summary>
    private void OnRefreshItemData(Transform item, int index)
    {
        if (item != null)
        {
            int templateId = dropList[index];
            ItemCell itemCell = Utilities.GetComponent<ItemCell>(item.gameObject);
            if (itemCell == null)
            {
                return;
            }
            ItemPrototype prototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(templateId);
            itemCell.SetData(templateId, 0, 0, ItemClickCallBack, TipsOpenByUIType.Reward);
            itemCell.Selected(false);
        }
    }

    /// <summary>
    /// Opens the equipment tip for equipment items and the general item tip for every other type;
    /// the GoodsItem passed along carries only the item's prototype id.
    /// </summary>
    private void ItemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
    {
        if (data != null && cell != null)
        {
            GoodsItem item = new GoodsItem();
            item.Id = data.mPid;

            if (data.mType == (int)ItemTypeEnum.Equipment)
            {
                equipInfoPanel.Active(new EquipTipsPanel.Parma(data, item, TipsOpenByUIType.Reward));
            }
            else
            {
                itemInfoPanel.Active(new ItemTipsPanel.Parma(data, item, TipsOpenByUIType.Reward));
            }
        }
    }
    #endregion

    #region 战斗英雄
    private void FormationChangeHandler(Notification msg)
    {
        setFightFormationUI();
    }

    /// <summary>
    /// Rebuilds the six formation slots from the saved dungeon formation. resetFormationImage runs
    /// first so any slot missing from the list falls back to its mask. Entries 0 to 2 are the main
    /// cards, placed by Position 0, 1 or 2 into near, mid and far; entries from index 3 on are
    /// helpers, placed by Position 3, 4 or 5. Entries whose card id is not in the player's card
    /// dictionary are skipped, and a Position outside these values places nothing.
    /// </summary>
    private void setFightFormationUI()
    {
        resetFormationImage();

        List<FormationInfo> infoList = new List<FormationInfo>();
        // Without a saved dungeon formation the slots stay as resetFormationImage left them.
        if (PlayerSelf.Instance.mFormationInfo.TryGetValue(FormationTypeEnum.Dungeon, out infoList))
        {
            int count = 3;

            if (count > 0)
            {
                for (int i = 0; i < count; ++i)
                {
                    PlayerCard card = null;
                    if (ModuleManager.Instance.GetModule<CardModule>().mCardInfoDic.TryGetValue(infoList[i].CardID, out card))
                    {
                        CardPrototype prototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(card.TemplateUpgrade().mCardGroup);
                        switch (infoList[i].Position)
                        {
                            case 0:
                                cardNear.SetData(card, true);
                                break;
                            case 1:
                                cardMid.SetData(card, true);
                                break;
                            case 2:
                                cardFar.SetData(card, true);
                                break;
                        }
                    }

                }
            }

            int listCount = infoList.Count;
            if (listCount > 3)
            {
                for (int i = 3; i < listCount; ++i)
                {
                    PlayerCard card = null;
                    if (ModuleManager.Instance.GetModule<CardModule>().mCardInfoDic.TryGetValue(infoList[i].CardID, out card))
                    {
                        CardPrototype prototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(card.TemplateUpgrade().mCardGroup);
						switch (infoList [i].Position)
						{
						case 3:
                            {
                                // A filled helper slot hides its lock mask and shows the helper
                                // cell in its place.
                                nearMaskImage.transform.localScale = Vector3.zero;
                                helpNear.SetData(card, true, null, null, 0, false, true);
                                helpNear.transform.localScale = Vector3.one;
							break;
                            }
						case 4:
                            {
                                midMaskImage.transform.localScale = Vector3.zero;
                                helpMid.SetData(card, true, null, null, 0, false, true);
                                helpMid.transform.localScale = Vector3.one;
							break;
                            }
						case 5:
                            {
                                farMaskImage.transform.localScale = Vector3.zero;
                                helpFar.SetData(card, true, null, null, 0, false, true);
                                helpFar.transform.localScale = Vector3.one;
							break;
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Puts every slot into its empty state by scale: masks shown, helper cells hidden. Each mask
    /// then shows the lock icon when assist fighting is locked or the plus button when it is
    /// unlocked, never both.
    /// </summary>
    private void resetFormationImage()
    {
        bool isHelpFightingUnlock = AssistFightingFunctionIsUnlock();

        nearMaskImage.transform.localScale = Vector3.one;
        midMaskImage.transform.localScale = Vector3.one;
        farMaskImage.transform.localScale = Vector3.one;

        helpNear.transform.localScale = Vector3.zero;
        helpMid.transform.localScale = Vector3.zero;
        helpFar.transform.localScale = Vector3.zero;

        Vector3 mask = isHelpFightingUnlock ? Vector3.zero : Vector3.one;
        Vector3 add = isHelpFightingUnlock ? Vector3.one : Vector3.zero;

        nearMaskLockImage.transform.localScale = mask;
        midMaskLockImage.transform.localScale = mask;
        farMaskLockImage.transform.localScale = mask;

        helpFightAddBtn1.transform.localScale = add;
        helpFightAddBtn2.transform.localScale = add;
        helpFightAddBtn3.transform.localScale = add;
    }

    /// <summary>
    /// Returns true once any unlock UI record named AssistFighting is reported open and not
    /// forbidden by the unlock module; the tip text that call fills is not used.
    /// </summary>
    private bool AssistFightingFunctionIsUnlock()
    {
        UnlockModule unlockModule = ModuleManager.Instance.GetModule<UnlockModule>();
        string UITip = string.Empty;
        List<PrototypeData> uiDataList = PrototypeManager.GetInstance().GetDataListByType<UnlockUIPrototype>();
        UnlockUIPrototype uiPrototype = null;
        for (int i = 0,length = uiDataList.Count; i < length; i++)
        {
            uiPrototype = PrototypeManager.GetInstance().GetPrototype<UnlockUIPrototype>(uiDataList[i].mPid);
            if (uiPrototype.ui != null && uiPrototype.ui == "AssistFighting" && unlockModule.IsUIOrToggleOpenAndNotForbid(uiPrototype.ui,ref UITip))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Shows the idle marker when this stage is the current idle point and the idle button
    /// otherwise, e.g. CurHookPoint 1005 with prototype.mPid 1005 shows the marker and hides the
    /// button. The button is re-enabled here after onClickHookBtn disabled it.
    /// </summary>
    private void onCheckIsHookPoint(Notification notif)
    {
        int hookPointId = ModuleManager.Instance.GetModule<MainTranscriptModule>().CurHookPoint;

        bool isHookPoint = prototype.mPid == hookPointId;

        hookImage.transform.localScale = isHookPoint ? Vector3.one : Vector3.zero;
        hookBtn.transform.localScale = isHookPoint ? Vector3.zero : Vector3.one;
        hookBtn.enabled = true;
    }
    #endregion

    #region 按钮事件
    private void onClickBackBtn()
    {
        UIManager.ClosePage(this);
    }

    private void onClickChangeBtn()
    {
        // A FORMATION_SAVE notification received while this page is active rebuilds the slots
        // through FormationChangeHandler.
        UIManager.ShowPage<FormationUI>(FormationTypeEnum.Dungeon);

        MessageController.Instance.SendNotification("TEACHING_START", false);
    }

    private void onClickHookBtn()
    {
        Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("zhuxianfuben_035"));
        // The button stays disabled until the panel is built again or an idle update arrives; a
        // matching idle update hides it anyway.
        hookBtn.enabled = false;
        // The chapter id and stage id are sent together; the idle marker changes only when
        // UPDATE_HOOK_INFO reaches onCheckIsHookPoint.
        ModuleManager.Instance.GetModule<MainTranscriptModule>().ReqHook(prototype.mChapterID, prototype.mPid);
    }

    private void onClickChanllengeBtn()
    {
        // The page is closed first; prototype is still held by the field, so its id can be read
        // after closing.
        onClickBackBtn();
        ModuleManager.Instance.GetModule<MainTranscriptModule>().EnterLocalDungeon(prototype.mPid);
    }
    #endregion
}
