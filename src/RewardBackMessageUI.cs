/*
 * Cancel/OK prompt with the not-show-again check box, whose title and content come from language
 * keys; pressing OK runs the OnClickOkCallback carried in this class's own DataParam.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class RewardBackMessageUI : MessageBoxUIWithNotShowAgain
{

    public class DataParam
    {
        public Action OnClickOkCallback;
    }

    public RewardBackMessageUI()
    {
    }

    protected override void OnAwake()
    {
        base.OnAwake();
    }

    protected override void OnActive()
    {
        base.OnActive();
        MessageBoxUI.DataParam dataParam = new MessageBoxUI.DataParam();
        dataParam.title = Utilities.GetLanguage("Key_980");
        dataParam.content = Utilities.GetLanguage("Key_24896");
        dataParam.btnNames.Add(CancelBtn);
        dataParam.btnNames.Add(OkBtn);
        dataParam.OnClickBtnCallback = OnClickBtnCallback;
        setData(dataParam);
    }

    /// <summary>
    /// Reached through the base wrapper, which has already recorded a ticked check box;
    /// MessageBoxUI closes the page after this method returns.
    /// </summary>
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
