/*
 * Shows a player's head icon with a level label and passes clicks to a callback supplied by the
 * caller. Each of the three setters loads the sprite, stores the head id and the callback, and
 * keeps either player data or friend data. On a click, the head id goes to the callback together
 * with the player data's RoleID, else the friend data's Id, else 0. Awake caches the child Image
 * and Text and binds the button, so it must run before any setter is called. OnDisable drops the
 * callback and the data, so a reused icon carries none over.
 */
using ProtoMessage;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using PELROZO;

public class PlayerIcon : MonoBehaviour
{
    private Image icon;

    private Text lvText;

    private Button btn;

    private HeadIconAction action;

    private int headId;

    private PlayerInfoEntity playerData;

    private FriendInfo friendData;

    void Awake()
    {
        icon = Utilities.GetChild<Image>(transform, "Image_icon");
        lvText = Utilities.GetChild<Text>(transform, "LvText");

        btn = Utilities.GetComponent<Button>(gameObject);
        // Removing the listener before adding it leaves exactly one onClick binding on this
        // button.
        btn.onClick.RemoveListener(onClick);
        btn.onClick.AddListener(onClick);
    }

    void OnDisable()
    {
        this.clear();
    }

    private void clear()
    {
        action = null;
        playerData = null;
        friendData = null;
    }

    public void SetDataByHeadItem(ItemPrototype item, HeadIconAction headAction = null, PlayerInfoEntity playerInfo = null, bool isShowLv = true)
    {
        // Clearing first stops friend data from an earlier setter surviving a switch to player
        // data, which would change the id that onClick passes.
        this.clear();

        icon.sprite = ResourcesManager.LoadUISprite(item.mIcon);
        headId = item.mPid;
        action = headAction;

        if (lvText != null)
        {
            // Without player info the label reads "Lv.0".
            int lv = playerInfo != null ? playerInfo.Level : 0;
            lvText.text = string.Format("Lv.{0}", lv);
            // With isShowLv false the label text is still updated but the label is hidden.
            lvText.gameObject.SetActive(isShowLv);
        }

        this.playerData = playerInfo;
    }

    public void SetDataByHeadId(int id, HeadIconAction headAction = null, PlayerInfoEntity playerInfo = null)
    {
        this.clear();

        string assetPath = Utilities.GetPlayerIcon(id);

        icon.sprite = ResourcesManager.LoadUISprite(assetPath);
        headId = id;
        action = headAction;

        int lv = playerInfo != null ? playerInfo.Level : 0;
        lvText.text = string.Format("Lv.{0}", lv);
        this.playerData = playerInfo;
    }

    public void SetDataByFriendInfo(int id, HeadIconAction headAction = null, FriendInfo friendInfo = null)
    {
        this.clear();

        string assetPath = Utilities.GetPlayerIcon(id);

        icon.sprite = ResourcesManager.LoadUISprite(assetPath);
        headId = id;
        action = headAction;
        int lv = friendInfo != null ? friendInfo.Level : 0;
        lvText.text = string.Format("Lv.{0}", lv);
        this.friendData = friendInfo;
    }

    /// <summary>
    /// For example, with headId 7 and a playerData RoleID of 42, the action receives (7, 42). With
    /// neither kind of data set it receives (7, 0).
    /// </summary>
    private void onClick()
    {
        if (action != null)
        {
            if (this.playerData != null)
            {
                action(headId, this.playerData.RoleID);
            }
            else if (this.friendData != null)
            {
                action(headId, this.friendData.Id);
            }
            else
            {
                action(headId, 0);
            }
        }
    }
}
