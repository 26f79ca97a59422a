/*
 * Shows either a top-ten ranking list or a list of challengeable lineups in one looping scroll
 * view, filled from server responses. Activating the panel requests the view info and subscribes
 * to four notifications, and hiding it unsubscribes them. UpdateViewHandler replaces mViewInfo and
 * then either asks about calling or saving a lineup or redraws the counters and list. The other
 * handlers patch mViewInfo in place after a refresh, a purchase or a sweep. OnUpdate counts down
 * to the free refresh and RefreshUpdateBtn redraws the challenge count, refresh price and diamond
 * icon, while the scroll view's item callback reads whichever list the current mode selected.
 */
using Google.Protobuf.Collections;
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace PELROZO
{
	public class PVPMirrorImagePanel : PVPUIBasePanel
	{
		public enum EMode
		{
			EShowTop10,
			EShowCanChallenge
		}

		/// <summary>
		/// Reset to EShowCanChallenge on every activation and passed to each item so the item can
		/// draw itself for the current mode.
		/// </summary>
		private EMode mDisplayMode;

		private LoopHorizontalScrollRect mLoopScrollView;

		private Button mBtnLeft;

		private Button mBtnRight;

		private Button mBtnAddTimes;

		private Button mBtnUpdate;

		private Text mTxtTimes;

		private Text mTxtFreeTime;

		private Text mTxtPrice;

		private Text mTxtBtnName;

		private Image mImgDiamond;

		private PVPModule mPvpModule;

		private global::ProtoMessage.Res_CS_IntoTTPVPView mViewInfo;

		/// <summary>
		/// Holds the collection ChangeViewContent took from mViewInfo (TopTen or LineupInfo);
		/// OnRefreshItemData indexes into it.
		/// </summary>
		private RepeatedField<global::ProtoMessage.LineupInfo> mTempInfoList;

		/// <summary>
		/// True when a refresh costs no diamonds; while true, OnUpdate skips the countdown and the
		/// diamond icon stays hidden.
		/// </summary>
		private bool mIsFreeUpdate;

		/// <summary>
		/// Set while the formation page is open so UpdateViewHandler ignores view updates until
		/// that page's callback clears it.
		/// </summary>
		private bool mIsPauseUpdate;

		public PVPMirrorImagePanel(Transform parentTransform)
			: base(parentTransform, "PVPUI/PVPMirrorImagePanel")
		{
		}

		protected override void OnAwake(object data = null)
		{
			base.OnAwake(null);
			mLoopScrollView = Utilities.GetChild<LoopHorizontalScrollRect>(mTransform, "scroll", null);
			mLoopScrollView.prefabName = "Prefab/UI/PVPUI/MirrorImagePlayerItem";
			// Removing before adding keeps the handler from being attached twice if OnAwake runs
			// again.
			mLoopScrollView.refreshItemDataFunc -= OnRefreshItemData;
			mLoopScrollView.refreshItemDataFunc += OnRefreshItemData;
			mBtnLeft = Utilities.GetChild<Button>(mTransform, "btn_left", OnClick);
			mBtnRight = Utilities.GetChild<Button>(mTransform, "btn_right", OnClick);
			mBtnAddTimes = Utilities.GetChild<Button>(mTransform, "btn_add", OnClick);
			mBtnUpdate = Utilities.GetChild<Button>(mTransform, "btn_update", OnClick);
			mTxtTimes = Utilities.GetChild<Text>(mTransform, "txt_leftTimes", null);
			mTxtFreeTime = Utilities.GetChild<Text>(mTransform, "txt_time", null);
			mTxtPrice = Utilities.GetChild<Text>(mTransform, "txt_price", null);
			mTxtBtnName = Utilities.GetChild<Text>(mTransform, "txt_btn", null);
			mImgDiamond = Utilities.GetChild<Image>(mTransform, "img_price", null);
		}

		protected override void OnActive(object data = null)
		{
			base.OnActive(data);
			mPvpModule = ModuleManager.Instance.GetModule<PVPModule>();
			mDisplayMode = EMode.EShowCanChallenge;
			mIsFreeUpdate = false;
			// Most methods here dereference mViewInfo, so they depend on this request's reply
			// arriving through PVP_MIRRORIMAGE_INFO_UPDATE first.
			mPvpModule.ReqMirrorImageBattleViewInfos();
			MessageController.Instance.AddNotification("PVP_MIRRORIMAGE_INFO_UPDATE", UpdateViewHandler, false);
			MessageController.Instance.AddNotification("PVP_REFRESH_TIANTI", RefreshTiantiHandler, false);
			MessageController.Instance.AddNotification("PVP_SWEEP_RESULT", MirrorImageSweepHandler, false);
			MessageController.Instance.AddNotification("PVP_BUY_CHALLENGE_RESULT", BuyChallengeResultHandler, false);
		}

		protected override void OnHide()
		{
			base.OnHide();
			MessageController.Instance.RemoveNotification("PVP_MIRRORIMAGE_INFO_UPDATE", UpdateViewHandler);
			MessageController.Instance.RemoveNotification("PVP_REFRESH_TIANTI", RefreshTiantiHandler);
			MessageController.Instance.RemoveNotification("PVP_SWEEP_RESULT", MirrorImageSweepHandler);
			MessageController.Instance.RemoveNotification("PVP_BUY_CHALLENGE_RESULT", BuyChallengeResultHandler);
		}

		protected override void OnRelease()
		{
			base.OnRelease();
			ScrollResourceManager.Instance.ClearScrollPool(mLoopScrollView.prefabName);
		}

		public override void OnClickFormation()
		{
			base.OnClickFormation();
			mIsPauseUpdate = true;
			// The callback lifts the pause and requests the view again, so changes made while the
			// formation page was open get shown.
			UIManager.ShowPage<ReadyFightUI>(new ReadyFightParam(global::ProtoMessage.BattleTypeEnum.TiantiPvpCall, mViewInfo, delegate
			{
				mIsPauseUpdate = false;
				ModuleManager.Instance.GetModule<PVPModule>().ReqMirrorImageBattleViewInfos();
			}));
		}

		public override void OnClickReward()
		{
			base.OnClickReward();
			UIManager.ShowPage<TiantiRewardViewUI>(mViewInfo);
		}

		public override void OnUpdate()
		{
			base.OnUpdate();
			if (mViewInfo != null && !mIsFreeUpdate)
			{
				// The difference is divided by 1000 with truncation, so 90500 becomes 90; anything
				// under 1000 becomes 0 and switches the panel to the free-refresh state.
				long num = mViewInfo.RefreshTime - Utilities.ServerTime;
				num /= 1000;
				if (num > 0)
				{
					// RefreshUpdateBtn hides the countdown by scaling it to zero, so it is scaled
					// back here once a countdown is running again.
					if (mTxtFreeTime.rectTransform.localScale != Vector3.one)
					{
						mTxtFreeTime.rectTransform.localScale = Vector3.one;
					}
					mTxtFreeTime.text = string.Format(Utilities.GetLanguage("general_030"), Utilities.getTimeClockText(num));
				}
				else
				{
					mIsFreeUpdate = true;
					RefreshUpdateBtn();
				}
			}
		}

		private void ChangeViewContent(EMode displayMode)
		{
			// Only the top-ten list scrolls horizontally.
			mLoopScrollView.horizontal = (displayMode == EMode.EShowTop10);
			mDisplayMode = displayMode;
			switch (displayMode)
			{
			case EMode.EShowTop10:
				mBtnLeft.gameObject.SetActive(false);
				mBtnRight.gameObject.SetActive(true);
				mTempInfoList = mViewInfo.TopTen;
				break;
			case EMode.EShowCanChallenge:
				mBtnLeft.gameObject.SetActive(true);
				mBtnRight.gameObject.SetActive(false);
				mTempInfoList = mViewInfo.LineupInfo;
				break;
			}
			if (mLoopScrollView != null)
			{
				// Clearing and refilling rebuilds every cell against the newly selected list's
				// count.
				mLoopScrollView.ClearCells();
				mLoopScrollView.totalCount = mTempInfoList.Count;
				mLoopScrollView.RefillCells();
			}
		}

		private void OnClick()
		{
			// Buttons are told apart by the name of the selected object, so these case strings
			// must match the child names used in OnAwake.
			GameObject gameObject = EventSystem.current.currentSelectedGameObject;
			if (!(gameObject == null))
			{
				switch (gameObject.name)
				{
				case "btn_left":
					ChangeViewContent(EMode.EShowTop10);
					break;
				case "btn_right":
					ChangeViewContent(EMode.EShowCanChallenge);
					break;
				case "btn_add":
				{
					// Nothing more happens when the check returns false; otherwise the purchase is
					// requested only after the player confirms in the tooltip.
					if (!Utilities.CheckResAndShowJumpPrompt(EItemMoneyType.Diamond, mViewInfo.Diamond))
					{
						break;
					}
					string cost = string.Format(Utilities.GetLanguage("jiemi_008"), mViewInfo.Diamond);
					TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, cost, delegate
					{
						mPvpModule.ReqBuyChallenge();
					});
					break;
				}
				case "btn_update":
					// A free refresh skips the diamond check.
					if (mIsFreeUpdate || Utilities.CheckResAndShowJumpPrompt(EItemMoneyType.Diamond, mViewInfo.RefreshDiamond))
					{
						mPvpModule.ReqRefreshTianti();
					}
					break;
				}
			}
		}

		private void MirrorImageSweepHandler(Notification handler)
		{
			// The sweep uses up one challenge locally, without waiting for fresh view info.
			mViewInfo.ChallengeNum--;
			RefreshUpdateBtn();
		}

		private void RefreshTiantiHandler(Notification handler)
		{
			global::ProtoMessage.Res_CS_RefreshTTLineup res_CS_RefreshTTLineup = handler.Content as global::ProtoMessage.Res_CS_RefreshTTLineup;
			// Only a zero Code is applied; any other reply leaves the panel unchanged.
			if (res_CS_RefreshTTLineup.Code == 0)
			{
				mViewInfo.IsFreeRefresh = false;
				mIsFreeUpdate = false;
				mViewInfo.RefreshDiamond = res_CS_RefreshTTLineup.RefreshDiamond;
				// The lineup is replaced in place and redrawn only in challenge mode, since the
				// top-ten list is not affected.
				mViewInfo.LineupInfo.Clear();
				mViewInfo.LineupInfo.AddRange(res_CS_RefreshTTLineup.LineupInfo);
				if (mDisplayMode == EMode.EShowCanChallenge)
				{
					ChangeViewContent(mDisplayMode);
				}
				RefreshUpdateBtn();
			}
		}

		private void BuyChallengeResultHandler(Notification handler)
		{
			global::ProtoMessage.Res_CS_BuyChallengeNum res_CS_BuyChallengeNum = handler.Content as global::ProtoMessage.Res_CS_BuyChallengeNum;
			if (res_CS_BuyChallengeNum.Code == 0)
			{
				mViewInfo.ChallengeNum = res_CS_BuyChallengeNum.ChallemgeNum;
				mViewInfo.Diamond = res_CS_BuyChallengeNum.Diamond;
				RefreshUpdateBtn();
			}
		}

		private void UpdateViewHandler(Notification handler)
		{
			if (!mIsPauseUpdate)
			{
				mViewInfo = (handler.Content as global::ProtoMessage.Res_CS_IntoTTPVPView);
				mIsFreeUpdate = mViewInfo.IsFreeRefresh;
				mPvpModule.mTiantiMyRankCache = mViewInfo.RankId;
				// With CallLineup the player must confirm before redrawing after the connecting
				// UI; with IsSaveLineup they choose to keep or discard, shown with both battle
				// powers; otherwise the panel redraws now and may open the rank-change page.
				if (mViewInfo.CallLineup)
				{
					TooltipManager.GetInstance().ShowTooltip(EPromptType.Single, string.Empty, Utilities.GetLanguage("pvp_068"), delegate
					{
						mPvpModule.ReqCallMonster();
						UIManager.OpenConnectingUI(true, delegate
						{
							RefreshUpdateBtn();
							ChangeViewContent(mDisplayMode);
						}, false);
					});
				}
				else if (mViewInfo.IsSaveLineup)
				{
					string cost = string.Format(Utilities.GetLanguage("pvp_054"), mViewInfo.BattlePower, mViewInfo.TempBattlePower);
					TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, cost, delegate
					{
						mPvpModule.ReqSaveMonster(true);
						RefreshUpdateBtn();
						ChangeViewContent(mDisplayMode);
					}, delegate
					{
						mPvpModule.ReqSaveMonster(false);
						RefreshUpdateBtn();
						ChangeViewContent(mDisplayMode);
					});
				}
				else
				{
					RefreshUpdateBtn();
					ChangeViewContent(mDisplayMode);
					if (mViewInfo.RankChange)
					{
						UIManager.ShowPage<LuckyUI>(new LuckyUIParam(LuckyUI.EType.ETiantiRank, mViewInfo.RankId, mViewInfo));
					}
				}
			}
		}

		private void OnRefreshItemData(Transform item, int index)
		{
			// Indices past the current list's count leave the cell untouched.
			if (index < mTempInfoList.Count)
			{
				MirrorImagePlayerItem component = Utilities.GetComponent<MirrorImagePlayerItem>(item.gameObject);
				component.SetData(mDisplayMode, mTempInfoList[index], mViewInfo, ItemClickEvent);
			}
		}

		private void RefreshUpdateBtn()
		{
			string arg;
			// The count is drawn in red once no challenges remain.
			if (mViewInfo.ChallengeNum == 0)
			{
				arg = " <color=#FF0000>{0}/{1}</color>";
			}
			else
			{
				arg = " <color=#ffffff>{0}/{1}</color>";
			}
			mTxtTimes.text = string.Format(Utilities.GetLanguage("jiemi_023") + arg, mViewInfo.ChallengeNum, mViewInfo.MaxChallengeNum);
			if (mIsFreeUpdate)
			{
				// Hides the countdown text while a refresh is free.
				mTxtFreeTime.rectTransform.localScale = Vector3.zero;
			}
			mTxtPrice.text = mViewInfo.RefreshDiamond.ToString();
			mImgDiamond.gameObject.SetActive(!mIsFreeUpdate);
			// Runs on UIRoot's coroutine runner; FixUI waits for the end of the frame so the new
			// texts are applied before the layout is rebuilt.
			UIRoot.Instance.StartCoroutine(FixUI());
		}

		private IEnumerator FixUI()
		{
			yield return new WaitForEndOfFrame();
			// Rebuilds the layout group holding the price and diamond icon, whose sizes change
			// with the text and the icon's visibility.
			LayoutRebuilder.ForceRebuildLayoutImmediate(mImgDiamond.transform.parent as RectTransform);
		}

		private void ItemClickEvent(int type, global::ProtoMessage.LineupInfo info)
		{
			// Type 2 only requests the player's data, so it is allowed with no challenges left;
			// types 0 and 1 with none left offer a purchase instead.
			if (type != 2 && mViewInfo.ChallengeNum <= 0)
			{
				if (!Utilities.CheckResAndShowJumpPrompt(EItemMoneyType.Diamond, mViewInfo.Diamond))
				{
					return;
				}
				string cost = string.Format(Utilities.GetLanguage("pvp_072"), mViewInfo.Diamond);
				TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, cost, delegate
				{
					mPvpModule.ReqBuyChallenge();
				});
			}
			else
			{
				switch (type)
				{
				// Type 0 also stores the enemy's name and rank in the module alongside the sweep
				// request; type 1 sends only the request.
				case 0:
					ModuleManager.Instance.GetModule<PVPModule>().ReqChallengeSweep(info.Rank);
					ModuleManager.Instance.GetModule<PVPModule>().mTiantiEnemyNameCache = info.Name;
					ModuleManager.Instance.GetModule<PVPModule>().mTiantiEnmeyRankCache = info.Rank;
					break;
				case 1:
					ModuleManager.Instance.GetModule<PVPModule>().ReqChallengeSweep(info.Rank);
					break;
				case 2:
					ModuleManager.Instance.GetModule<PlayerDataModule>().RequestPlayerData(info.RoleId);
					break;
				}
			}
		}
	}
}
