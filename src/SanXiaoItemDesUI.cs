/*
 * Popup describing a board item, opened from SanXiaoItem.OnClick with a description ID as its
 * data. OnActive pauses the game through PAUSE_GAME and fills localised name, type and three
 * description texts, plus two sprites, from the SanXiaoItemDesPrototype for that ID. OnHide sends
 * PAUSE_GAME false. The OK button plays the close effect and then closes the page.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class SanXiaoItemDesUI : BaseUI
{
    RectTransform mBG;
    Image mImg;
    Text mName;
    Image mImgDes;
    Text mType;
    Text mDes, mDes_T, mDes_D;

    public SanXiaoItemDesUI() : base(UIType.PopUp, UIMode.HideOther, UICollider.None)
    {
        uiPath = "Prefab/UI/Game/SanXiaoItemDesUI";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        // Hooks OnClick to the child button "Btn_ok".
        Utilities.GetChild<Button>(mTransform, "Btn_ok", OnClick);
        mImg = Utilities.GetChild<Image>(mTransform, "Image_item");
        mImgDes = Utilities.GetChild<Image>(mTransform, "Image_des");
        mName = Utilities.GetChild<Text>(mTransform, "Text_name");
        mType = Utilities.GetChild<Text>(mTransform, "Text_type");
        mDes = Utilities.GetChild<Text>(mTransform, "des");
        mDes_T = Utilities.GetChild<Text>(mTransform, "des_t");
        mDes_D = Utilities.GetChild<Text>(mTransform, "des_d");
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    protected override void OnActive()
    {
        base.OnActive();
        MessageController.Instance.SendNotification("PAUSE_GAME", this, true);
        // data must hold the int ID of a SanXiaoItemDesPrototype.
        SanXiaoItemDesPrototype mData = PrototypeManager.GetInstance().GetPrototype<SanXiaoItemDesPrototype>((int)data, true);
        mName.text = Utilities.GetLanguage(mData.mName);
        mType.text = Utilities.GetLanguage(mData.mType);
        mDes.text = Utilities.GetLanguage(mData.mDes);
        mDes_T.text = Utilities.GetLanguage(mData.mDesT);
        mDes_D.text = Utilities.GetLanguage(mData.mDesD);
        // Sprites are loaded from the SanXiaoItemShow and SanXiaoItemDes folders, using the names
        // stored in the prototype.
        mImg.sprite = ResourcesManager.LoadUISprite("SanXiaoItemShow/" + mData.mShowImg);
        mImgDes.sprite = ResourcesManager.LoadUISprite("SanXiaoItemDes/" + mData.mDesImg);
        Utilities.PlayUIOpenEffect(mTransform);
    }

    protected override void OnHide()
    {
        base.OnHide();
        // Pairs with the pause sent in OnActive, so the game resumes whenever the page hides.
        MessageController.Instance.SendNotification("PAUSE_GAME", this, false);
    }

    private void OnClick()
    {
        // The pressed button is found by the name of the EventSystem's selected object; with
        // nothing selected, the click is ignored.
        GameObject go = EventSystem.current.currentSelectedGameObject;

        if (go == null)
            return;
        switch (go.name)
        {
            case "Btn_ok":
                {
                    // The page closes only after the close effect has finished.
                    Utilities.PlayUICloseEffect(mTransform, () =>
                    {
                        UIManager.ClosePage(this);
                    });
                }
                break;
        }
    }
}
