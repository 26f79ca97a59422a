/*
 * Popup that shows one localized help text. The caller passes a language key as the page data, and
 * OnActive resolves it through Utilities.GetLanguage into the Text_hint label on every activation.
 * The close button plays the close effect before the page is closed. HelpString holds a fixed set
 * of such keys for callers to pick from.
 */
using UnityEngine;
using UnityEngine.UI;
using DG;

public class HelpUI : BaseUI
{
    public static string[] HelpString = new string[] {
        "zhuxianfuben_039",
        "jiemi_020",
        "pata_007",
        "pvp_011",
        "zhaohuan_009",
        "kapaifenjie_011",
        "tiejiangpu_006",
        "zhaohuan_012",
        "huodong_030",
        "huodong_031",
        "cangbaotu_19",
        "zhuxianfuben_050",
        "zhuxianfuben_056",
        "gonghui_91"};

    private Text hintText;              //帮助文本

    private string hintString;          //传进来的

    public HelpUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/HelpUI/HelpUI";
        SetUseBlurBg();                                 //启用模糊背景
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        // Looked up once in OnAwake, so each later OnActive only has to replace the text.
        hintText = Utilities.GetChild<Text>(mTransform, "Text_hint");        //获取文本框
        //关闭按钮
        Utilities.GetChild<Button>(mTransform, "Button_close", CloseBtn);
    }

    protected override void OnActive()
    {
        base.OnActive();
        Utilities.PlayUIOpenEffect(mTransform);
        // The page data must be the help key string, not resolved text; it is looked up again on
        // every activation.
        hintString = (string)data;                      //获取帮助的id
        hintText.text = Utilities.GetLanguage(hintString);             //设置帮助文本        
    }

    //关闭按钮
    private void CloseBtn()
    {
        // ClosePage is handed to the close effect as a callback rather than called directly, so
        // closing follows the effect instead of cutting it off.
        Utilities.PlayUICloseEffect(mTransform, () => { UIManager.ClosePage(this); });
        
    }

}
