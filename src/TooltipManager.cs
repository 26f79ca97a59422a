/*
 * Provides a single entry point that opens one of the four popup pages and hands it its data.
 * ShowTooltip asks UIManager to show the page for the requested type, fetches that page back, and
 * calls its SetData with the arguments that kind of popup uses.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using PELROZO;
using ProtoMessage;

public class TooltipManager
{
    public TooltipManager()
    {
    }
    /// <summary>
    /// Created on the first GetInstance call and reused afterwards.
    /// </summary>
    private static TooltipManager mManager = null;

    public static TooltipManager GetInstance()
    {
        if (mManager == null)
        {
            mManager = new TooltipManager();
        }
        return mManager;
    }

    /// <summary>
    /// 打开Tooltip
    /// </summary>
    /// <param name="type">Tooltip种类</param>
    /// <param name="hint">提示内容</param>
    /// <param name="callback">回调函数</param>
    /// <param name="callbackOne">回调函数，（1）不需要给回调函数传参（2）回调函数有两个回调时设置</param>
    /// <param name="Id">物品ID</param>
    /// <param name="Count">物品数量</param>
    /// <param name="info">装备相关信息</param>
    public void ShowTooltip(EPromptType type, string head, string hint, Action callback = null, Action callbackOne = null, List<int> itemId = null, List<long> itemCount = null, CardInfo info = null,bool isAddCancas = false, string btnName = "Close", string btnNameTwo = "True")
    {

        if (type == EPromptType.Award)
        {
            UIManager.ShowPage<AwardBtnUI>();
            AwardBtnUI ui = UIManager.GetUI<AwardBtnUI>() as AwardBtnUI;
            // btnName is passed here too, and AwardBtnUI writes it without localizing, so the
            // label reads "Close" unless the caller supplies another one.
            ui.SetData(callback, head, hint, itemId, itemCount, btnName);
        }
        else if (type == EPromptType.None)
        {
            // The None popup takes only the texts; any callbacks passed are not used.
            UIManager.ShowPage<NoneBtnUI>();
            NoneBtnUI ui = UIManager.GetUI<NoneBtnUI>() as NoneBtnUI;
            ui.SetData(head, hint);
        }
        else if (type == EPromptType.Single)
        {
            UIManager.ShowPage<SingleBtnUI>();
            SingleBtnUI ui = UIManager.GetUI<SingleBtnUI>() as SingleBtnUI;
            ui.SetData(callback, head, hint);
        }
        else
        {
            // Any type other than Award, None or Single falls through to this two-button popup.
            UIManager.ShowPage<DoubleBtnUI>();
            DoubleBtnUI ui = UIManager.GetUI<DoubleBtnUI>() as DoubleBtnUI;
            ui.SetData(callback, callbackOne, head, hint, isAddCancas, btnName, btnNameTwo);
        }
    }
}
