/*
 * Cancel/OK prompt with the not-show-again check box and a fixed title and content; pressing OK
 * runs the callback the opener put in this class's own DataParam. base.OnActive adds the check
 * item first, and then the dialog is built here.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class AssistFightDialogUI : MessageBoxUIWithNotShowAgain
{

    public class DataParam
    {
        public Action OnClickOkCallback;
    }

    public AssistFightDialogUI()
    {

    }

    protected override void OnAwake()
    {
        base.OnAwake();
    }

    protected override void OnActive()
    {
        base.OnActive();
        // The opener's data is the nested DataParam, so MessageBoxUI.OnActive skips setData and
        // only this call fills the dialog, with Cancel at index 0 and OK at index 1.
        MessageBoxUI.DataParam dataParam = new MessageBoxUI.DataParam();
        dataParam.title = "信息提示";
        dataParam.content = "副本次数已经用完，助战其他玩家通关副本可获得助战积分";
        dataParam.btnNames.Add(CancelBtn);
        dataParam.btnNames.Add(OkBtn);
        dataParam.OnClickBtnCallback = OnClickBtnCallback;
        setData(dataParam);
    }

    private void OnClickBtnCallback(MessageBoxUI msgBoxUI, int index)
    {
        if (msgBoxUI.GetBtnName(index) == OkBtn)
        {
            if (data is DataParam)
            {
                DataParam dp = data as DataParam;
                if (dp.OnClickOkCallback != null)
                {
                    dp.OnClickOkCallback();
                }
            }
        }
    }
    
}
