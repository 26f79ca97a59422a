/*
 * Shows the union hub page. OnAwake finds the child buttons and the boss-status widgets. OnActive
 * subscribes to UNION_INFO_CHANGE and then checks membership: without a union it shows a tip and
 * closes the page, and otherwise it fills in the boss status and asks for the main UI to be
 * hidden. OnHide removes the subscription and asks for the main UI to come back, and the click
 * handlers open the related pages.
 */
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
	public class UnionUI : BaseUI
	{
		private Button unionBossBtn;

		private Button unionDonateBtn;

		private Button rankBtn;

		private Button teamBtn;

		private Button roomBtn;

		private Button shopBtn;

		private Button heroBtn;

		private Text bossStateText;

		private Image bossRedPointImage;

		private UnionModule unionModule;

		public UnionUI()
			: base(UIType.Normal, UIMode.DoNothing, UICollider.None)
		{
			// Path of the page prefab, set before the base class loads the page.
			uiPath = "Prefab/UI/UnionUI/UnionUI";
		}

		protected override void OnAwake()
		{
			base.OnAwake();
			ShowTopBar(18);
			// Each child is found by name under mTransform with its click handler attached;
			// display-only children get null for the handler.
			unionBossBtn = Utilities.GetChild<Button>(mTransform, "UnionBossBtn", OnClickBossBtn);
			unionDonateBtn = Utilities.GetChild<Button>(mTransform, "UnionDonateBtn", OnClickDonateBtn);
			rankBtn = Utilities.GetChild<Button>(mTransform, "RankButton", OnClickRankBtn);
			teamBtn = Utilities.GetChild<Button>(mTransform, "TeamButton", OnClickTeamBtn);
			roomBtn = Utilities.GetChild<Button>(mTransform, "RoomButton", OnClickRoomBtn);
			shopBtn = Utilities.GetChild<Button>(mTransform, "ShopButton", OnClickShopBtn);
			heroBtn = Utilities.GetChild<Button>(mTransform, "HeroButton", OnClickHeroBtn);
			bossStateText = Utilities.GetChild<Text>(mTransform, "BossStateText", null);
			bossRedPointImage = Utilities.GetChild<Image>(mTransform, "RedPoint", null);
		}

		protected override void OnActive()
		{
			base.OnActive();
			MessageController.Instance.AddNotification("UNION_INFO_CHANGE", OnUnionInfoChange);
			// The module is fetched again on every activation, before InitUI and the click
			// handlers read it.
			unionModule = ModuleManager.Instance.GetModule<UnionModule>();
			// The notification is subscribed before this check, so it is also in place on the
			// no-union path.
			if (!unionModule.CheckIsHaveUnion())
			{
				Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("gonghui_94"));
				UIManager.ClosePage(this);
			}
			else
			{
				InitUI();
				// Paired with the true message in OnHide, so the main UI is hidden only while this
				// page is active.
				MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
			}
		}

		protected override void OnHide()
		{
			base.OnHide();
			MessageController.Instance.RemoveNotification("UNION_INFO_CHANGE", OnUnionInfoChange);
			MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
		}

		private void OnUnionInfoChange(Notification notify)
		{
			InitUI();
		}

		private void InitUI()
		{
			// Three states: boss closed uses gonghui_33; boss open with CurBossID other than -1
			// uses gonghui_32; boss open with CurBossID -1 uses gonghui_31.
			if (unionModule.CurrentFullUnionInfo.OpenBoss)
			{
				bossStateText.text = ((unionModule.CurrentFullUnionInfo.CurBossID != -1) ? Utilities.GetLanguage("gonghui_32") : Utilities.GetLanguage("gonghui_31"));
			}
			else
			{
				bossStateText.text = Utilities.GetLanguage("gonghui_33");
			}
			// Scale zero hides the red point without deactivating it; the cast from Vector2 gives
			// z 0, so the shown scale is (1, 1, 0).
			bossRedPointImage.transform.localScale = (Vector3)(unionModule.CurrentFullUnionInfo.OpenBoss ? Vector2.one : Vector2.zero);
		}

		private void OnClickBossBtn()
		{
			UIManager.ShowPage<UnionBossUI>();
		}

		private void OnClickDonateBtn()
		{
			UIManager.ShowPage<UnionContributeUI>();
		}

		private void OnClickRankBtn()
		{
			UIManager.ShowPage<RankUI>(ERankingType.Union);
		}

		private void OnClickTeamBtn()
		{
			UIManager.ShowPage<FormationUI>(ProtoMessage.BattleTypeEnum.Dungeon);
		}

		private void OnClickRoomBtn()
		{
			// Shows a tip instead of opening the room page when the full union info is not loaded.
			if (unionModule.CurrentFullUnionInfo == null)
			{
				Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("degnlu_029"));
			}
			else
			{
				UIManager.ShowPage<UnionRoomUI>();
			}
		}

		private void OnClickShopBtn()
		{
			// Opens the market with the union shop type; the second argument is passed through as
			// true.
			UIManager.ShowPage<MarketUI>(new MarketUIParam(EShopType.UnionMarket, true));
		}

		private void OnClickHeroBtn()
		{
			UIManager.ShowPage<HeroBag>();
		}
	}
}
