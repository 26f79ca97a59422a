/*
 * Drives a top bar of twelve currency counters, with a close button and a video button that starts
 * disabled. Awake finds the child widgets by name, hides each counter group and its child at index
 * 1, and maps each currency type to its group. SetData then shows only the groups a
 * TopBarPrototype lists and moves the bar to one of three positions. Counter texts come from
 * ItemModule and are rewritten on enable and on each "refresh_bag_UI" notification while enabled.
 * A close click runs the caller's override callback if one is set; otherwise it runs the other
 * callback and then closes the page held in mTrans.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using ProtoMessage;

namespace PELROZO
{
    public class TopBarUI : MonoBehaviour
    {
        private Button mCloseBtn;
        /// <summary>
        /// This button is given the same CloseBtn handler as the close button, but Awake then
        /// disables its Button component and grays its image, and nothing in this class enables it
        /// again.
        /// </summary>
        private Button mVideoBtn;
        private Button mAddBtn;
        /// <summary>
        /// 头部背景
        /// </summary>
        private Transform mTopBarGroup;
        private Text mCoinText;
        private Text mDiamondText;
        private Text mSoulText;
        private Text mEnergyText;
        private Text mSmallEnergyText;
        private Text mHonorText;
        private Text mLeafText;
        private Text mDustText;
        private Text mExploreText;
        private Text mLadderText;
        private Text mUnionText;
        private Text mPowerText;
        /// <summary>
        /// Red dot on the coin purchase button; only ShowRedPoint turns it on or off.
        /// </summary>
        private Image spotGoldRedImage;
        private Transform coinGroup;
        private Transform diamondGroup;
        private Transform soulGroup;
        private Transform energyGroup;
        private Transform smallEnergyGroup;
        private Transform honorGroup;
        private Transform leafGroup;
        private Transform dustGroup;
        private Transform exploreGroup;
        private Transform ladderGroup;
        private Transform unionGroup;
        private Transform powerGroup;
        /// <summary>
        /// Maps each of the twelve currency types to its counter group. It is filled once in Awake
        /// and read by SetData to show or hide groups.
        /// </summary>
        private Dictionary<EItemMoneyType, Transform> mSelectTransDic = new Dictionary<EItemMoneyType, Transform>();
        /// <summary>
        /// Holds the same twelve types in insertion order, so SetData can walk every group to hide
        /// it.
        /// </summary>
        private List<EItemMoneyType> mSelectType = new List<EItemMoneyType>();
        /// <summary>
        /// 回调方法
        /// </summary>
        private Action mCallback;
        /// <summary>
        /// When set, CloseBtn runs only this and skips mCallback, the page close and the teaching
        /// notification.
        /// </summary>
        private Action mCallBack_two;
        
        /// <summary>
        /// 代码绑定
        /// </summary>
        public BaseUI mTrans;
        
        /// <summary>
        /// 初始化
        /// </summary>
        void Awake()
        {
            ///归零
            transform.rectTransform().offsetMin = new Vector2(0f, 0f);
            // The size comes from these offsets before anchoredPosition is zeroed. That later
            // assignment moves the rect without resizing it, so the sizeDelta of (0, 60) given by
            // the offsets is kept.
            transform.rectTransform().offsetMax = new Vector2(0f, 60f);
            transform.rectTransform().anchoredPosition = new Vector2(0f, 0f);
            
            mCloseBtn = Utilities.GetChild<Button>(transform, "Button_close", CloseBtn);
            mVideoBtn = Utilities.GetChild<Button>(transform, "Button_video", CloseBtn);
            mVideoBtn.enabled = false;
            Utilities.SetGray(Utilities.GetChild<Image>(transform, "Button_video"), true);
            mTopBarGroup = Utilities.GetChild<Transform>(transform, "topbarGroup");
            mCoinText = Utilities.GetChild<Text>(transform, "Text_coin");
            mDiamondText = Utilities.GetChild<Text>(transform, "Text_diamond");
            mSoulText = Utilities.GetChild<Text>(transform, "Text_soul");
            mEnergyText = Utilities.GetChild<Text>(transform, "Text_energy");
            mSmallEnergyText = Utilities.GetChild<Text>(transform, "Text_smallEnergy");
            mHonorText = Utilities.GetChild<Text>(transform, "Text_honor");
            mLeafText = Utilities.GetChild<Text>(transform, "Text_leaf");
            mDustText = Utilities.GetChild<Text>(transform, "Text_dust");
            mExploreText = Utilities.GetChild<Text>(transform, "Text_explore");
            mLadderText = Utilities.GetChild<Text>(transform, "Text_ladder");
            mUnionText = Utilities.GetChild<Text>(transform, "Text_union");
            mPowerText = Utilities.GetChild<Text>(transform, "Text_power");
            //金币
            coinGroup = Utilities.GetChild<Transform>(transform,"coin");
            //钻石
            diamondGroup = Utilities.GetChild<Transform>(transform, "diamond");
            //魂晶
            soulGroup = Utilities.GetChild<Transform>(transform, "soul");
            //体力
            energyGroup = Utilities.GetChild<Transform>(transform, "energy");
            //精力
            smallEnergyGroup = Utilities.GetChild<Transform>(transform, "smallEnergy");
            //荣誉
            honorGroup = Utilities.GetChild<Transform>(transform, "honor");
            //结晶
            leafGroup = Utilities.GetChild<Transform>(transform, "leaf");
            //粉尘
            dustGroup = Utilities.GetChild<Transform>(transform, "dust");
            //改造次数
            exploreGroup = Utilities.GetChild<Transform>(transform, "explore");
            //天梯币
            ladderGroup = Utilities.GetChild<Transform>(transform, "ladder");
            //公会币
            unionGroup = Utilities.GetChild<Transform>(transform, "union");
            //体力值
            powerGroup = Utilities.GetChild<Transform>(transform, "power");
            spotGoldRedImage = Utilities.GetChild<Image>(transform, "SpotGoldRedPoint");
            // Only the coin add button is kept in a field, because ShowRedPoint checks whether it
            // is active. The other eleven add buttons share BtnOnClick, which tells them apart by
            // GameObject name.
            mAddBtn = Utilities.GetChild<Button>(transform, "Button_add_coin", BtnOnClick);
            Utilities.GetChild<Button>(transform, "Button_add_diamond", BtnOnClick);
            Utilities.GetChild<Button>(transform, "Button_add_soul", BtnOnClick);
            Utilities.GetChild<Button>(transform, "Button_add_energy", BtnOnClick);
            Utilities.GetChild<Button>(transform, "Button_add_smallEnergy", BtnOnClick);
            Utilities.GetChild<Button>(transform, "Button_add_honor", BtnOnClick);
            Utilities.GetChild<Button>(transform, "Button_add_leaf", BtnOnClick);
            Utilities.GetChild<Button>(transform, "Button_add_dust", BtnOnClick);
            Utilities.GetChild<Button>(transform, "Button_add_explore", BtnOnClick);
            Utilities.GetChild<Button>(transform, "Button_add_pvp", BtnOnClick);
            Utilities.GetChild<Button>(transform, "Button_add_union", BtnOnClick);
            Utilities.GetChild<Button>(transform, "Button_add_power", BtnOnClick);

            // Every group starts hidden, along with its child at index 1, which SetData later
            // shows according to the prototype's mShow list. Each group must therefore have at
            // least two children.
            coinGroup.gameObject.SetActive(false);
            coinGroup.GetChild(1).gameObject.SetActive(false);

            diamondGroup.gameObject.SetActive(false);
            diamondGroup.GetChild(1).gameObject.SetActive(false);

            soulGroup.gameObject.SetActive(false);
            soulGroup.GetChild(1).gameObject.SetActive(false);

            energyGroup.gameObject.SetActive(false);
            energyGroup.GetChild(1).gameObject.SetActive(false);

            smallEnergyGroup.gameObject.SetActive(false);
            smallEnergyGroup.GetChild(1).gameObject.SetActive(false);

            honorGroup.gameObject.SetActive(false);
            honorGroup.GetChild(1).gameObject.SetActive(false);

            leafGroup.gameObject.SetActive(false);
            leafGroup.GetChild(1).gameObject.SetActive(false);

            dustGroup.gameObject.SetActive(false);
            dustGroup.GetChild(1).gameObject.SetActive(false);

            exploreGroup.gameObject.SetActive(false);
            exploreGroup.GetChild(1).gameObject.SetActive(false);

            ladderGroup.gameObject.SetActive(false);
            ladderGroup.GetChild(1).gameObject.SetActive(false);

            unionGroup.gameObject.SetActive(false);
            unionGroup.GetChild(1).gameObject.SetActive(false);

            powerGroup.gameObject.SetActive(false);
            powerGroup.GetChild(1).gameObject.SetActive(false);
            // The collections are cleared before filling because Dictionary.Add throws on a
            // duplicate key. Both must hold the same twelve types, since SetData looks up the
            // dictionary with every entry of mSelectType.
            mSelectTransDic.Clear();
            mSelectType.Clear();
            mSelectTransDic.Add(EItemMoneyType.Gold,coinGroup);
            mSelectType.Add(EItemMoneyType.Gold);
            mSelectTransDic.Add(EItemMoneyType.Diamond,diamondGroup);
            mSelectType.Add(EItemMoneyType.Diamond);
            mSelectTransDic.Add(EItemMoneyType.SoulCrystal, soulGroup);
            mSelectType.Add(EItemMoneyType.SoulCrystal);
            mSelectTransDic.Add(EItemMoneyType.Energy,energyGroup);
            mSelectType.Add(EItemMoneyType.Energy);
            mSelectTransDic.Add(EItemMoneyType.SmallEnergy,smallEnergyGroup);
            mSelectType.Add(EItemMoneyType.SmallEnergy);
            mSelectTransDic.Add(EItemMoneyType.Honor, honorGroup);
            mSelectType.Add(EItemMoneyType.Honor);
            mSelectTransDic.Add(EItemMoneyType.Leaf,leafGroup);
            mSelectType.Add(EItemMoneyType.Leaf);
            mSelectTransDic.Add(EItemMoneyType.Dust,dustGroup);
            mSelectType.Add(EItemMoneyType.Dust);
            mSelectTransDic.Add(EItemMoneyType.Explore,exploreGroup);
            mSelectType.Add(EItemMoneyType.Explore);
            mSelectTransDic.Add(EItemMoneyType.Ladder,ladderGroup);
            mSelectType.Add(EItemMoneyType.Ladder);
            mSelectTransDic.Add(EItemMoneyType.Union, unionGroup);
            mSelectType.Add(EItemMoneyType.Union);
            mSelectTransDic.Add(EItemMoneyType.Power,powerGroup);
            mSelectType.Add(EItemMoneyType.Power);
            // The texts are filled here, again each time the bar is shown, and on "refresh_bag_UI" while shown.
            InitialData();
        }

        /// <summary>
        /// Listens while shown: OnDisable stops it, so a page shown again hears the bag's changes again.
        /// </summary>
        void OnEnable()
        {
            SetTextData();
            MessageController.Instance.AddNotification("refresh_bag_UI", RefreshData);
            MessageController.Instance.AddNotification("RES_REDPOINT", ShowRedPoint);
        }
        
        void OnDisable()
        {
            // Only mCallback is dropped on disable. mCallBack_two survives until the next SetData
            // replaces it, so a bar shown again without a new SetData still sends close clicks to
            // it.
            mCallback = null;
            MessageController.Instance.RemoveNotification("refresh_bag_UI",RefreshData);
            MessageController.Instance.RemoveNotification("RES_REDPOINT", ShowRedPoint);
        }
        
        /// <summary>
        /// 加载预设
        /// </summary>
        /// <param name="pid">数据容器ID</param>
        public void SetData(int pid,Action callback,Action callBack_two)
        {
            // A negative id returns before anything is touched, so the callbacks, the shown groups
            // and the bar position all keep their values from the previous call.
            if (pid < 0)
            {
                return;
            }

            mCallback = callback;
            mCallBack_two = callBack_two;
            TopBarPrototype prototype = PrototypeManager.GetInstance().GetPrototype<TopBarPrototype>(pid, true);
            List<int> showType = new List<int>();
            // mItem and mShow are parallel lists: mShow[i] == 1 shows the add button for the
            // currency in mItem[i]. A missing mShow entry counts as 0.
            if (prototype.mItem != null) showType.AddRange(prototype.mItem);
            List<int> isGoldGroup = new List<int>();
            if (prototype.mShow != null) isGoldGroup.AddRange(prototype.mShow);
            for (int i = 0; i < mSelectType.Count; i++)
            {
                // Every group is hidden first so that currencies from an earlier SetData don't
                // stay visible.
                mSelectTransDic[mSelectType[i]].gameObject.SetActive(false);
            }

            for (int i = 0; i < showType.Count; i++)
            {
                // Ids in mItem that are not among the twelve mapped types are skipped. Example:
                // with mItem = [a, b, x], mShow = [1] and x unmapped, a is shown with its add
                // button, b is shown without one because index 1 is past the end of mShow, and x
                // is ignored.
                if (mSelectTransDic.ContainsKey((EItemMoneyType) showType[i]))
                {
                    mSelectTransDic[(EItemMoneyType) showType[i]].gameObject.SetActive(true);
                    mSelectTransDic[(EItemMoneyType) showType[i]].GetChild(1).gameObject.SetActive(i < isGoldGroup.Count && isGoldGroup[i] == 1);
                }
            }
            
            // Any mPosition other than 0, 1 or 2 leaves the group where it was, such as the
            // position set by an earlier SetData.
            switch (prototype.mPosition)
            {
                case 0:
                    mTopBarGroup.rectTransform().anchoredPosition = new Vector2(-250, -10);
                    break;
                case 1:
                    mTopBarGroup.rectTransform().anchoredPosition = new Vector2(20,-10);
                    break;
                case 2:
                    mTopBarGroup.rectTransform().anchoredPosition = new Vector2(250,-10);
                    break;
            }
        }

        /// <summary>
        /// 初始数据
        /// </summary>
        void InitialData()
        {
            SetTextData();
        }

        /// <summary>
        /// Handler for "refresh_bag_UI". The notification's content is ignored and every text is
        /// rebuilt.
        /// </summary>
        private void RefreshData(Notification handler)
        {
            SetTextData();
        }

        private void SetTextData()
        {
            // Each balance except power goes through GetValueContent; power is written raw as
            // current/cap.
            mCoinText.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.Gold));
            mDiamondText.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.Diamond));
            mSoulText.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.SoulCrystal));
            mEnergyText.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.Energy));
            mSmallEnergyText.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.SmallEnergy));
            mHonorText.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.Honor));
            mLeafText.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.Leaf));
            mDustText.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.Dust));
            mExploreText.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.Explore));
            mLadderText.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.Ladder));
            mUnionText.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.Union));
            // The cap is mPower of the RoleLevelUpPrototype for the player's current role level.
            // For example, 35 power at a level whose mPower is 60 shows "35/60". The cap is read
            // again on every refresh, so a level change appears at the next refresh.
            mPowerText.text =
                $"{ItemModule.GetMoney(EItemMoneyType.Power)}/{PrototypeManager.GetInstance().GetPrototype<RoleLevelUpPrototype>(PlayerSelf.Instance.RoleLevel, true).mPower}";
        }

        /// <summary>
        /// 关闭按钮显示隐藏
        /// </summary>
        /// <param name="type"></param>
        public void SetCloseBtnActive(int type)
        {
            // Values other than 0, 1 and 2 change nothing. Mode 1 only activates the video
            // button's GameObject; its Button component stays disabled from Awake.
            if (type == 0)
            {
                mCloseBtn.gameObject.SetActive(true);
                mVideoBtn.gameObject.SetActive(false);
            }
            else if (type == 1)
            {
                mCloseBtn.gameObject.SetActive(false);
                mVideoBtn.gameObject.SetActive(true);
            }
            else if (type == 2)
            {
                mCloseBtn.gameObject.SetActive(false);
                mVideoBtn.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        public void CloseBtn()
        {
            // An override callback replaces the whole close path: mCallback is not run, the page
            // stays open and no teaching notification is sent.
            if (mCallBack_two != null)
            {
                mCallBack_two();
                return;
            }
            BtnCallBack();
            // mCallback runs before the page is closed. mTrans is public and never assigned in
            // this class, so it has to be set from outside before a close click reaches this line.
            UIManager.ClosePage(mTrans);
            MessageController.Instance.SendNotification("TEACHING_START", false, null);
        }
        
        private void BtnOnClick()
        {
            // The clicked button is found through the event system's current selection rather than
            // a parameter, so the dispatch depends on the exact GameObject names. Add buttons
            // other than coin, diamond and power do nothing.
            GameObject current = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
            if (current != null)
            {
                if (current.name == "Button_add_coin")
                {
                    ///购买金币
                    UIManager.ShowPage<SpotGoldUI>(null);
                }
                else if (current.name == "Button_add_diamond")
                {
                    ///购买钻石
                    GameDebug.Log("购买钻石");
                    UIManager.ShowPage<MarketUI>(new MarketUIParam(EShopType.Recharge, true));
                }
                else if (current.name == "Button_add_power")
                {
                    ///购买体力
                    UIManager.ShowPage<PowerShopUI>(null);
                }
            }
        }

        private void BtnCallBack()
        {
            if (mCallback != null)
            {
                mCallback();
            }
        }

        /// <summary>
        /// 显示现货红点
        /// </summary>
        /// <param name="handler"></param>
        private void ShowRedPoint(Notification handler)
        {
            RedPointData data = (RedPointData) handler.Content;
            // Only the SpotGold red point is handled; every other id is ignored.
            if (data.ui == EnumRedPointID.SpotGold)
            {
                if (data.isShowRedPoint)
                {
                    // activeSelf reads only the coin add button's own flag, so an inactive parent
                    // such as a hidden coin group does not stop the dot from showing. Hiding the
                    // dot happens whatever the button's state.
                    if (mAddBtn.gameObject.activeSelf)
                    {
                        spotGoldRedImage.gameObject.SetActive(true);
                    }
                }
                else
                {
                    spotGoldRedImage.gameObject.SetActive(false);
                }
            }
        }
    }

}
