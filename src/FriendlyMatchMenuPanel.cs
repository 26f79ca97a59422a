/*
 * The first panel of the friendly-match window, offering to create a room or join one. Create goes
 * straight to the owner's PVP module. Join asks the owning PVPFriendlyMatchUI, received as
 * activation data, to swap in the join panel.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class FriendlyMatchMenuPanel : BasePanel
{
    private PVPFriendlyMatchUI mUi;

    public FriendlyMatchMenuPanel(Transform parentTransform) : base(parentTransform, "PVPUI/FriendlyMatchMenuPanel") { }

    protected override void OnAwake(object data = null)
    {
        base.OnAwake();

        Utilities.GetChild<Button>(mTransform, "Button_create", OnClick);
        Utilities.GetChild<Button>(mTransform, "Button_join", OnClick);
    }

    protected override void OnActive(object data = null)
    {
        base.OnActive(data);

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
        // The branch is chosen by the clicked button's name; names not listed fall through and do
        // nothing.
        switch (obj.name)
        {
            case "Button_create":
                Debug.Log("Button_create");
                mUi.mPVPModule.CreateRoom();
                break;

            case "Button_join":
                // ChangePanel destroys this panel and builds the join panel under the same root,
                // so nothing should follow this call.
                mUi.ChangePanel(PVPFriendlyMatchUI.Type.join);
                break;
        }
    }
}
