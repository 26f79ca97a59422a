/*
 * Abstract message box that adds a check box under customContent. When OK is pressed with the box
 * ticked, it tells UIManager to stop showing this dialog type, keyed by the concrete class name.
 * It does this by swapping the DataParam callback for a wrapper in setData and keeping the
 * caller's callback to run after the wrapper.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public abstract class MessageBoxUIWithNotShowAgain : MessageBoxUI
{
    private static string checkItemPrefabPath = "CommonUI/AssistFightDialogCheckItem";

    protected AssistFightDialogCheckItem checkItem;

    public Action<MessageBoxUI, int> originalOnClickBtnCallback;

    protected MessageBoxUIWithNotShowAgain()
    {

    }
    protected override void OnActive()
    {
        if(customContent != null)
        {
            checkItem = this.InstantiatePrefabAndSetParent<AssistFightDialogCheckItem>(checkItemPrefabPath, customContent, "Prefab/UI/");
        }
        base.OnActive();
    }
    

    protected void setNotShowAgain()
    {
        UIManager.Instance.SetCantShowMessageBoxAgain(GetType().Name);
    }

    protected override void setData(MessageBoxUI.DataParam dataParam)
    {
        originalOnClickBtnCallback = dataParam.OnClickBtnCallback;
        // Replaces the callback on the caller's own DataParam object, so that object now points at
        // the wrapper.
        dataParam.OnClickBtnCallback = OnClickBtnCallbackWrapper;
        base.setData(dataParam);
    }

    private void OnClickBtnCallbackWrapper(MessageBoxUI msgBoxUI, int index)
    {
        if (msgBoxUI.GetBtnName(index) == OkBtn)
        {
            if (checkItem != null && checkItem.IsToggleOn())
            {
                setNotShowAgain();
            }
        }
        if (originalOnClickBtnCallback != null)
        {
            originalOnClickBtnCallback(msgBoxUI, index);
        }
    }


}
