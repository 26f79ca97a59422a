/*
 * A panel inside the friendly-match window where the player types a room number and joins that
 * room through the owner's PVP module. The owning PVPFriendlyMatchUI arrives as activation data,
 * so OnActive must run before any click.
 */
using ProtoMessage;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class FriendlyMatchJoinPanel : BasePanel
{
    private PVPFriendlyMatchUI mUi;
    private InputField mInput;

    public FriendlyMatchJoinPanel(Transform parentTransform) : base(parentTransform, "PVPUI/FriendlyMatchJoinPanel") { }

    protected override void OnAwake(object data = null)
    {
        base.OnAwake();

        Utilities.GetChild<Button>(mTransform, "Button", OnClick);

        mInput = Utilities.GetChild<InputField>(mTransform, "InputField");
    }

    protected override void OnActive(object data = null)
    {
        base.OnActive(data);

        // The as cast yields null for any data that is not a PVPFriendlyMatchUI.
        mUi = data as PVPFriendlyMatchUI;
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    private void OnClick()
    {
        GameObject obj = EventSystem.current.currentSelectedGameObject;
        if (obj == null) return;
        string id = mInput.text;
        // Empty or whitespace-only input is skipped. Any other text is parsed as an int, so "1024"
        // asks to join room 1024.
        if(!id.Trim().Equals(string.Empty))
        {
            mUi.mPVPModule.JoinRoom(int.Parse(id));
        }
        Debug.Log(id);
    }

}
