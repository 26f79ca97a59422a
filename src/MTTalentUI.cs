/*
 * Shows the talent that a checkpoint grants, with its name, description and icon, and enters that
 * checkpoint's dungeon when confirmed. It takes an int array of the talent id and the checkpoint
 * id and follows the same close-then-enter path as MTSummonUI.
 */
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;

public class MTTalentUI : BaseUI
{
    private Button sureBtn;

    private Text cardNameText;
    private Text desText;

    private Image talentImage;

    private TalentPrototype prototype;
    private int pointId;

    
    public MTTalentUI():base(UIType.PopUp,UIMode.DoNothing,UICollider.None)
    {
        uiPath = "Prefab/UI/MainTranscript/MTTalentUI";
        SetUseBlurBg();
    }

	protected override void OnAwake()
	{
		base.OnAwake();

        sureBtn = Utilities.GetChild<Button>(mTransform, "MTTalentUI/SureBtn");
        sureBtn.onClick.AddListener(onClickSureBtn);

        cardNameText = Utilities.GetChild<Text>(mTransform, "MTTalentUI/Center/NameText");
        desText = Utilities.GetChild<Text>(mTransform, "MTTalentUI/Center/DesText");
        talentImage = Utilities.GetChild<Image>(mTransform, "MTTalentUI/Center/Icon/Image_icon");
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
        // data[0] is the talent id and data[1] the checkpoint id checked on confirm.
        pointId = data[1];
        prototype = PrototypeManager.GetInstance().GetPrototype<TalentPrototype>(data[0]);
        setUIInfo();
    }

    private void setUIInfo()
    {
        cardNameText.text = Utilities.GetLanguage(prototype.mTalentName);
        // The first talent parameter fills the description's first format slot; a talent with no
        // parameters shows the text unformatted.
        if (prototype.mParam.Count > 0)
        {
            desText.text = string.Format(Utilities.GetLanguage(prototype.mDescribe), prototype.mParam[0]);
        }
        else
        {
            desText.text = Utilities.GetLanguage(prototype.mDescribe);
        }
        talentImage.sprite = ResourcesManager.LoadUISprite(prototype.mIcon);
    }
    
    private void onClickSureBtn()
    {
        // Entry happens inside the close effect callback, and only while the checkpoint state is
        // Open.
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
