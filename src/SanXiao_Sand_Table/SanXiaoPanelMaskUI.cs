/*
 * A pop-up mask that counts down to the current PvP round's end time. OnActive resets the PVP
 * root's position and reads the end time from BattleHelper's list, indexed by the current round.
 * Each OnUpdate subtracts the server time in milliseconds, shows whole seconds left, and on expiry
 * closes itself and opens the connecting UI.
 */
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

namespace SanXiao_Sand_Table
{
	public class SanXiaoPanelMaskUI : BaseUI
	{
		private Vector3 mPos;
		Text mTime_pvp;
		Text mText;
		RectTransform mPvp;
		private long mEndTime;

		public SanXiaoPanelMaskUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
		{
			uiPath = "Prefab/UI/Game/SanXiaoPanelMask";
		}

		protected override void OnAwake()
		{
			base.OnAwake();
			mText = Utilities.GetChild<Text>(mTransform, "Text");
			mPvp = Utilities.GetChild<RectTransform>(mTransform, "PVP");
			mTime_pvp = Utilities.GetChild<Text>(mTransform, "Text_pvpTime");
		}

		protected override void OnActive()
		{
			base.OnActive();

			mPvp.transform.localPosition = SanXiaoTableStaticValue.PANEL_ROOT_INIT_POS_DIC[BattleTypeEnum.Pvp];
			mEndTime = BattleHelper.GetInstance().PvpRoundEnemyTimeList[BattleHelper.GetInstance().CurRoundIndex];
		}





		protected override void OnUpdate()
		{
			base.OnUpdate();
			// A non-positive end time skips all updating, so the texts keep their last values and
			// the page never closes itself.
			if(0 >= mEndTime)
				return;
			
			long leftTime = mEndTime - Utilities.ServerTime;//毫秒为单位

			if(0 >= leftTime)
			{
				leftTime = 0;
				UIManager.ClosePage(this);
				UIManager.OpenConnectingUI(false);
			}
			else
			{
				// Rounds up to the next whole second, e.g. 2500 ms gives 2 + 1 = 3, and exactly
				// 3000 ms gives 4 while already showing READY.
				int showTime = (int)(leftTime / 1000) + 1;
                if(leftTime <= 3000)
				{
					mText.text = "READY!!!";
                    mTime_pvp.text = showTime.ToString();
				}
                else
				{
					mText.text = "WAITING FOR OPPONENT";
                    mTime_pvp.text = showTime.ToString();
				}
			}

		}

	}
}
