/*
 * Pop-up mask that counts down to the enemy's PVP round end. On activation it moves the PVP panel
 * to its start position and reads the end time. Every frame it shows the remaining whole seconds,
 * switching to a ready message in the last three seconds. When time runs out it closes itself and
 * calls OpenConnectingUI(false).
 */
using UnityEngine;
using UnityEngine.UI;
using GameDataProtocol;
using ProtoMessage;

namespace PELROZO.SanXiao_Sand_Table
{
    public class SanXiaoPanelMaskUI : BaseUI
    {
        Vector3 mPos;

        Text mTime_pvp;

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
            mEndTime = ModuleManager.Instance.GetModule<BattleModule>().GetPvpRoundEndTime_Enemy;
        }

        long mEndTime;
        Text mText;
        RectTransform mPvp;

        protected override void OnUpdate(float deltaTime)
        {
            base.OnUpdate(deltaTime);

            // An end time of 0 or less means no countdown runs and the texts are left unchanged.
            if (mEndTime <= 0)
                return;
            long delaTime = mEndTime - Utilities.ServerTime;
            if (delaTime <= 0)
            {
                delaTime = 0;
                UIManager.ClosePage(this);
                UIManager.OpenConnectingUI(false);
                return;
            }

            // The difference is treated as milliseconds and rounded up by adding one after integer
            // division: 2500 shows 3, 999 shows 1, and exactly 3000 shows 4 while already in the
            // ready branch.
            int showTime = (int)(delaTime / 1000) + 1;
            if (delaTime <= 3000)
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
