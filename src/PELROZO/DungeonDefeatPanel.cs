/*
 * Defeat panel for dungeon stages, which GameOverUI also uses for tower losses. On activation it
 * shows a limited-time fail gift button when the GameOverInfo carries a fail pack id, and each
 * update counts that gift down against server time until it expires and the button is hidden. Each
 * of its three buttons stores a target function page in ShowPageManager and then enters the main
 * scene. While a teaching id is set, all three buttons are hidden.
 */
using GameFramework;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    /// <summary>
    /// 关卡失败界面
    /// </summary>
    public class DungeonDefeatPanel : GameOverBasePanel
    {
        private Text mLimitTime;
        /// <summary>
        /// 按钮名字
        /// </summary>
        private Text mLimitBtnName;
        /// <summary>
        /// 活动按钮
        /// </summary>
        private GameObject mBtnEvents;

        /// <summary>
        /// 招募按钮
        /// </summary>
        private GameObject mBtnCall;

        /// <summary>
        /// 失败限时按钮
        /// </summary>
        private GameObject mBtnLimit;
        /// <summary>
        /// Expiry of the fail gift, in the same millisecond units as Utilities.ServerTime, as the
        /// division by 1000 in OnUpdate shows.
        /// </summary>
        private long mFailGiftTime;
        /// <summary>
        /// True while the countdown runs; set in OnActive and cleared when time runs out.
        /// </summary>
        private bool mHasFailBtn;
        /// <summary>
        /// 构造函数
        /// </summary>
        public DungeonDefeatPanel(Transform parentTransform) : base(parentTransform, "Game/GameOverUI/Dungeon_Defeat_panel")
        {

        }

        protected override void OnAwake(object data = null)
        {
            base.OnAwake(null);
            mLimitBtnName = Utilities.GetChild<Text>(mTransform, "Text_Limited", null);
            mLimitTime = Utilities.GetChild<Text>(mTransform, "Text_time", null);
            mBtnEvents = Utilities.GetChild<Button>(mTransform, "ButtonEvents", BtnClick).gameObject;
            mBtnLimit = Utilities.GetChild<Button>(mTransform, "ButtonLimited", BtnClick).gameObject;
            mBtnCall = Utilities.GetChild<Button>(mTransform, "ButtonCall", BtnClick).gameObject;
            // The limited button starts hidden until OnActive finds a fail pack.
            mBtnLimit.SetActive(false);
        }

        protected override void OnRelease()
        {
            base.OnRelease();
        }

        protected override void OnActive(object data = null)
        {
            base.OnActive(data);

            GameOverInfo info = data as GameOverInfo;
            if (info.mBattleFaildPackId > 0)
            {
                mFailGiftTime = info.mFailPackDuetime;
                mBtnLimit.SetActive(true);
                mHasFailBtn = true;

                // Stores the fail pack id in ActivityModule's state.
                ModuleManager.Instance.GetModule<ActivityModule>().FailGiftId = info.mBattleFaildPackId;
                mLimitBtnName.text = Utilities.GetLanguage("huodong_052");
            }
            else
            {
                mBtnLimit.SetActive(false);
                mHasFailBtn = false;
            }

            // Runs after the gift check, so a non-zero teaching id hides the limited button even
            // when a fail pack exists.
            if (PlayerSelf.Instance.mTeachingID != 0)
            {
                mBtnEvents.SetActive(false);
                mBtnCall.SetActive(false);
                mBtnLimit.SetActive(false);
            }
        }

        public override void OnUpdate()
        {
            base.OnUpdate();
            if (mHasFailBtn)
            {
                // Example: 125,400 ms left gives 125 seconds for the clock text; 999 ms left still
                // counts as positive and shows 0 seconds, and the button hides once the difference
                // reaches 0 or below.
                long temp = mFailGiftTime - Utilities.ServerTime;
                if (temp > 0)
                {
                    long tempSec = temp / 1000;
                    mLimitTime.text = Utilities.getTimeClockText(tempSec);
                }
                else
                {
                    mHasFailBtn = false;
                    mBtnLimit.SetActive(false);
                }
            }
        }

        public override void OnClick()
        {
            base.OnClick();
        }

        private void BtnClick()
        {
            // Buttons are told apart by the selected object's name; a null selection or any other
            // name does nothing.
            GameObject btnObj = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
            if (btnObj != null)
            {
                if (btnObj.name == "ButtonEvents")
                {
                    ShowPageManager.Instance.SetPageIdForFunction(EFunctionType.Active);
                    Singleton<SceneManager>.Instance.EnterMainScene();
                }
                else if (btnObj.name == "ButtonLimited")
                {
                    ShowPageManager.Instance.SetPageIdForFunction(EFunctionType.LimitActivity);
                    Singleton<SceneManager>.Instance.EnterMainScene();
                }
                else if (btnObj.name == "ButtonCall")
                {
                    ShowPageManager.Instance.SetPageIdForFunction(EFunctionType.CardDraw);
                    Singleton<SceneManager>.Instance.EnterMainScene();
                }
            }
        }

    }
}
