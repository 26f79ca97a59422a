/*
 * Renders one server row. Show looks up the server in dicAllServer and fills in the name,
 * checkmark, role icon, status sprite and new badge, then rewires the row toggle. Turning the
 * toggle on stores the server in LoginData, sets the socket endpoint, closes the list and posts
 * account_response.
 */
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
	public class ChooseServerCell : MonoBehaviour
	{
		private Text txt_serverName;

		private Image img_tips;

		private Image img_new;

		private Image img_roleIcon;

		private ServerInfo serverInfo;

		private Toggle toggle;

		private void Awake()
		{
			img_tips = Utilities.GetChild<Image>(base.transform, "SignImage");
			txt_serverName = Utilities.GetChild<Text>(base.transform, "ServerNameText");
			img_roleIcon = Utilities.GetChild<Image>(base.transform, "IconBg");
			img_new = Utilities.GetChild<Image>(base.transform, "NewImage");
			toggle = base.gameObject.GetComponent<Toggle>();
		}

		public void Show(int index, bool isChecked)
		{
			// The argument is used as a key into dicAllServer. ChooseServerUI passes ServerList
			// entries.
			serverInfo = LoginData.Instance().dicAllServer[index];
			if (!(serverInfo == null))
			{
				txt_serverName.text = serverInfo.ServerName;
				Utilities.GetChild<Image>(base.transform, "Checkmark").gameObject.SetActive(isChecked);
				if (toggle != null)
				{
					// Show can run again on the same cell, so old listeners are removed to keep
					// only one handler.
					toggle.onValueChanged.RemoveAllListeners();
					toggle.onValueChanged.AddListener(delegate(bool isOn)
					{
						OnSelectServer(isOn, toggle.gameObject);
					});
					// Using the parent's group lets only one row be on at a time.
					toggle.group = base.transform.parent.GetComponent<ToggleGroup>();
				}
				checkIsShowIcon();
				setTipImage();
				img_new.gameObject.SetActive(serverInfo.New == 1);
			}
		}

		private void checkIsShowIcon()
		{
			// The icon shows only for servers where the player has a role.
			bool flag = LoginData.Instance().DicRoleServer.ContainsKey(serverInfo.ServerID);
			img_roleIcon.gameObject.SetActive(flag);
			if (flag)
			{
				RoleServerInfo roleServerInfo = LoginData.Instance().DicRoleServer[serverInfo.ServerID];
				if (roleServerInfo != null)
				{
					PlayerInfoEntity playerInfoEntity = new PlayerInfoEntity();
					playerInfoEntity.Level = roleServerInfo.RoleLevel;
					// RoleIcon is parsed as an item id. Non-numeric text makes int.Parse throw.
					ItemPrototype prototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(int.Parse(roleServerInfo.RoleIcon));
					if (prototype != null)
					{
						PlayerIcon component = Utilities.GetComponent<PlayerIcon>(img_roleIcon.gameObject);
						component.SetDataByHeadItem(prototype, null, playerInfoEntity);
					}
					else
					{
						img_roleIcon.gameObject.SetActive(false);
					}
				}
				else
				{
					img_roleIcon.gameObject.SetActive(false);
				}
			}
		}

		private void setTipImage()
		{
			// Status 1 uses the normal sprite, 0 and 2 share the "Vindicate" sprite, and 3 uses
			// the full sprite. Other values keep the previous sprite.
			if (serverInfo.Status == 1)
			{
				img_tips.sprite = ResourcesManager.LoadUISprite("Login/Sever_Normal");
			}
			else if (serverInfo.Status == 2 || serverInfo.Status == 0)
			{
				img_tips.sprite = ResourcesManager.LoadUISprite("Login/Sever_Vindicate");
			}
			else if (serverInfo.Status == 3)
			{
				img_tips.sprite = ResourcesManager.LoadUISprite("Login/Sever_Full");
			}
			img_tips.SetNativeSize();
		}

		private void OnSelectServer(bool ison, GameObject sender)
		{
			// Turning a toggle off is ignored.
			if (!ison)
			{
				return;
			}
			// Only status 2 blocks selection. Status 0 shows the same sprite but can still be
			// chosen.
			if (serverInfo.Status == 2)
			{
				Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("serverstate_005"));
				return;
			}
			ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("51");
			LoginData.Instance().serverInfo = serverInfo;
			UIManager.ClosePage<ChooseServerUI>();
			// The endpoint is set before account_response is posted.
			CommandManager.Instance.socketIp = LoginData.Instance().serverInfo.ServerIp;
			CommandManager.Instance.socketPort = LoginData.Instance().serverInfo.ServerPort;
			MessageController.Instance.SendNotification("account_response", this);
			MyGameEventSDKHelper.SelectServerSucceed();
		}
	}
}
