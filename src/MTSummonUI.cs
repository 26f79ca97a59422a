/*
 * Shows the card that a summon checkpoint grants before its fight, with name, level, battle power,
 * form and a hero cell preview. OnActive expects an int array holding the summon record id and the
 * checkpoint id. The confirm button closes the page and enters the checkpoint's dungeon only while
 * the checkpoint is open.
 */
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;

public class MTSummonUI : BaseUI
{
    private Button sureBtn;

    private Text cardNameText;
    private Text lvText;
    private Text attackText;
    private Text formText;

    private Image formImage;

    /// <summary>
    /// Summon record from data[0]; pointId holds data[1] and is used for the battle power lookup
    /// and the entry check.
    /// </summary>
    private CallCardPrototype prototype;
    private int pointId;

    private HeroCell heroCell;

    public MTSummonUI():base(UIType.PopUp,UIMode.DoNothing,UICollider.None)
    {
        uiPath = "Prefab/UI/MainTranscript/MTSummonUI";
        SetUseBlurBg();
    }

	protected override void OnAwake()
	{
		base.OnAwake();

        sureBtn = Utilities.GetChild<Button>(mTransform, "MTSummonUI/SureBtn");
        sureBtn.onClick.AddListener(onClickSureBtn);

        cardNameText = Utilities.GetChild<Text>(mTransform, "MTSummonUI/Center/CardNameText");
        lvText = Utilities.GetChild<Text>(mTransform, "MTSummonUI/Center/LvText");
        attackText = Utilities.GetChild<Text>(mTransform, "MTSummonUI/Center/AttackText");
        formText = Utilities.GetChild<Text>(mTransform, "MTSummonUI/Center/FormText");
        formImage = Utilities.GetChild<Image>(mTransform, "MTSummonUI/Center/FormImage");
        heroCell = Utilities.GetChild<HeroCell>(mTransform, "MTSummonUI/Center/HeroCell");
	}

	protected override void OnActive()
	{
        base.OnActive();

        Utilities.PlayUIOpenEffect(mTransform);

        if (data != null && data is int[])
        {
            initUI((int[])data);
        }
	}

    protected override void OnHide()
    {
        base.OnHide();
    }

    private void initUI(int[] data)
    {
        // data[0] is the summon record id and data[1] the checkpoint id, so the array needs at
        // least two elements.
        pointId = data[1];
        prototype = PrototypeManager.GetInstance().GetPrototype<CallCardPrototype>(data[0]);
        setUIInfo();
    }

    private void setUIInfo()
    {
        // The card is resolved in two steps: the summon record's card id names an upgrade record,
        // whose card group names the base card shown in the hero cell; the form comes from the
        // summon's card state.
        CardUpgradePrototype upgradePrototype = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(prototype.mCardId);
        CardPrototype cardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(upgradePrototype.mCardGroup);
        CardFormPrototype formPrototype = PrototypeManager.GetInstance().GetPrototype<CardFormPrototype>(prototype.mCardState);

        cardNameText.text = Utilities.GetLanguage(upgradePrototype.mName);
        lvText.text = string.Format(Utilities.GetLanguage("zhuxianfuben_011"), prototype.mLevel);
        attackText.text = string.Format(Utilities.GetLanguage("zhuxianfuben_012"), getCardAttack());
        formText.text = Utilities.GetLanguage(formPrototype.mName);
        formImage.sprite = ResourcesManager.LoadUISprite(formPrototype.mIcon);

        // The preview uses a new PlayerCard built from the base card record.
        PlayerCard player = new PlayerCard(cardPrototype);
        heroCell.SetData(player, true, null, null, 0, true, false);
    }

    /// <summary>
    /// Returns the battle power of the current chapter's monster entry whose level id equals
    /// pointId, or 0 when no entry matches.
    /// </summary>
    private long getCardAttack()
    {
        long attack = 0;

        MainTranscriptModule module = ModuleManager.Instance.GetModule<MainTranscriptModule>();
        ProtoMessage.Res_CS_ChapterInfo chapterInfo = module.CurrentChapterInfo;
        int propertyCount = chapterInfo.MonsterProperty.Count;
        for (int i = 0; i < propertyCount; ++i)
        {
            if (pointId == chapterInfo.MonsterProperty[i].LevelId)
            {
                attack = (long)chapterInfo.MonsterProperty[i].BattlePower;
                break;
            }
        }
        return attack;
    }

    private void onClickSureBtn()
    {
        // The page closes and the dungeon is entered only after the close effect ends; a
        // checkpoint in any state other than Open just closes the page.
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage(this);
            ECheckpointState state = ModuleManager.Instance.GetModule<MainTranscriptModule>().GetPointState(pointId);
            if (state == ECheckpointState.Open)
            {
                ModuleManager.Instance.GetModule<MainTranscriptModule>().EnterLocalDungeon(pointId);
            }
        });
    }
}
