/*
 * Shows the dungeon defeat panel, loaded from the Dungeon_Defeat_panel resource, whose three
 * buttons all go to one click handler. The handler works out which button was pressed from the
 * selected object's name, records which main-scene function page to show, and then enters the main
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class DungeonDefeatPanel : BasePanel
{
    public DungeonDefeatPanel(Transform parentTransform)
        : base(parentTransform, "Game/GameOverUI/Dungeon_Defeat_panel")
    {
    }
    protected override void OnAwake(object data = null)
    {
        base.OnAwake();
        // All three buttons share OnClick, so these child names must match the names compared
        // there.
        Utilities.GetChild<Button>(mTransform, "ButtonEquip", OnClick);
        Utilities.GetChild<Button>(mTransform, "ButtonCard", OnClick);
        Utilities.GetChild<Button>(mTransform, "ButtonCall", OnClick);
    }
    protected override void OnRelease()
    {
        base.OnRelease();
    }
    void OnClick()
    {
        // The pressed button is read from the event system's current selection; a null selection
        // or an unmatched name makes the click do nothing.
        GameObject go = EventSystem.current.currentSelectedGameObject;
        if (go != null)
        {
            if (go.name == "ButtonEquip")
            {
                // Each branch sets the page id before entering the main scene; only the function
                // type differs between branches.
                ShowPageManager.Instance.SetPageIdForFunction(EFunctionType.EquipSynthesis);
                SceneManager.Instance.EnterMainScene();
            }
            else if (go.name == "ButtonCard")
            {
                ShowPageManager.Instance.SetPageIdForFunction(EFunctionType.HeroBag);
                SceneManager.Instance.EnterMainScene();
            }
            else if (go.name == "ButtonCall")
            {
                ShowPageManager.Instance.SetPageIdForFunction( EFunctionType.CardDraw);
                SceneManager.Instance.EnterMainScene();
            }
        }
    }
}
