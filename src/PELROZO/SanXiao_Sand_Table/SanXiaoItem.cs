using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using CodeStage.AntiCheat.ObscuredTypes;
using GameFramework;
using DG.Tweening;

namespace PELROZO.SanXiao_Sand_Table
{
    public class SanXiaoItem : BaseSanXiaoObject
    {
        #region 参数
        protected enum eAudioType
        {
            mian = 0,
            die = 1,
            child = 2,
        }
        /// <summary>
        /// Label showing the current HP; every HP write also rewrites it.
        /// </summary>
        private Text mHpText;
        /// <summary>
        /// Kept so DoShake can restart a running shake instead of creating a second one.
        /// </summary>
        protected Tweener mShakeTweener;
        #endregion
        #region 参数属性
        public bool IsTrigger
        {
            get { return mIsTrigger; }
        }
        public bool IsDoing
        {
            get { return mIsDoing; }
        }
        private bool mIsSave = true;
        public bool IsSave
        {
            get { return mIsSave; }
            set { mIsSave = value; }
        }
        #endregion

        #region 功能函数
        /// <summary>
        /// Needs children named "Text" and "spineRoot". Subclasses must set mSpineUiName after
        /// calling this and before ItemInit, which instantiates that Spine prefab.
        /// </summary>
        protected override void OnAwake()
        {
            mType = EType.eItem;
            mHpText = Utilities.GetChild<Text>(transform, "Text");
            mSpineRoot = Utilities.GetChild<RectTransform>(transform, "spineRoot");
            listener = EventTriggerListener.Get(gameObject);
            RegisterEvent();
        }

        /// <summary>
        /// Undoes the subscription ItemInit makes for Step items, so a released item gets no more
        /// step notifications.
        /// </summary>
        protected override void OnRelease()
        {
            if (mTriggerType == ESanXiaoItemTriggerType.Step)
            {
                MessageController.Instance.RemoveNotification("CONSUME_STEP_TO_CLIENT", StepChangeHandler);
            }
        }

        protected string mSpineUiName;
        protected RectTransform mSpineRoot;
        private GameObject mSpineGameObject;
        protected SkeletonGraphic mSkeletonGraphic;

        protected void RegisterEvent()
        {
            listener.onClick += OnClick;
        }

        public override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);
        }

        public int mItemID;
        protected SanXiaoItemPrototype mItemData;
        /// <summary>
        /// Set from the prototype in ItemInit; it decides which of the hit, eat and step entry
        /// points have any effect.
        /// </summary>
        protected ESanXiaoItemTriggerType mTriggerType;
        /// <summary>
        /// 当前组件是否已经生效
        /// </summary>
        protected bool mIsTrigger = false;
        /// <summary>
        /// 需要做的事情字典
        /// int还是用枚举？我竟然无法拿到 优先级 的下标。无奈还是用回int
        /// </summary>
        private Dictionary<int, Action> mToDoDic;
        /// <summary>
        /// 组件当前是否正在工作
        /// </summary>
        protected bool mIsDoing = false;
        protected EventTriggerListener listener;
        /// <summary>
        /// Held as an ObscuredInt from the anti-cheat library, which keeps the value masked in
        /// memory. It is set from the prototype in ItemInit and refilled in ReSet.
        /// </summary>
        private ObscuredInt mItemHp = 10;
        protected bool mCanDie = false;
        /// <summary>
        /// Set once ItemHpChange brings HP to 0, and cleared only by ReSet; while it is set,
        /// OnBeHit ignores hits.
        /// </summary>
        private bool mIsDead = false;

        /// <summary>
        /// 先写数据是渣男，你写了数据，后面再修改只有备份数据才是原始
        /// 功能就是为道具修改初始血量。有一个特殊火球在小区遍历时动态生成，所以生成就直接修改数据了
        /// </summary>
        /// <param name="hp"></param>
        public virtual void SetInitHp(int hp)
        {
            // Zero and negative values are ignored and the current HP is kept.
            if (hp <= 0)
                return;
            mItemHp = hp;
            mHpText.text = mItemHp.ToString();
        }

        public virtual void ItemInit(int index, SanXiaoItemPrototype data)
        {
            Init(index);
            mItemData = data;
            mItemID = mItemData.mPid;
            mCanDie = data.mCanDie;
            mItemHp = data.mHP;
            mTriggerType = (ESanXiaoItemTriggerType)data.mTriggerType;
            // A fresh dictionary on every init, so a reused item keeps no actions from an earlier
            // run. It must exist before OnRegisterTODO fills it below.
            mToDoDic = new Dictionary<int, Action>();

            if (mSpineRoot != null)
            {
                // Re-initialising destroys the previous Spine instance first, so only one
                // animation sits under spineRoot.
                if (mSpineGameObject != null)
                {
                    GameObject.Destroy(mSpineGameObject);
                }
                mSpineGameObject = GameObjectManager.Instance.InstantiatePrefab(mSpineUiName);
                mSpineGameObject.name = mSpineUiName;
                RectTransform mRt = mSpineGameObject.transform as RectTransform;
                mRt.parent = mSpineRoot;
                mRt.localPosition = Vector3.zero;
                mRt.localScale = Vector3.one;
                mSkeletonGraphic = Utilities.GetComponent<SkeletonGraphic>(mSpineGameObject);
            }
            // Only Step items register actions and listen for steps. Other trigger types keep an
            // empty dictionary, so DoIt does nothing for them.
            if (mTriggerType == ESanXiaoItemTriggerType.Step)
            {
                OnRegisterTODO();
                MessageController.Instance.AddNotification("CONSUME_STEP_TO_CLIENT", StepChangeHandler);
            }
            mHpText.text = mItemHp.ToString();
        }

        public int Hp
        {
            get { return mItemHp; }
        }

        public bool IsDead
        {
            get { return mIsDead; }
        }

        /// <summary>
        /// 自身被 消除星星卡升级 碰触到
        /// </summary>
        public void BeComposeHit(int cardIndex, int batchCount)
        {
            if (mTriggerType == ESanXiaoItemTriggerType.BeCompose)
                OnBeComposeHit(cardIndex, batchCount);
        }

        /// <summary>
        /// 自身被消除 碰触到
        /// </summary>
        public bool BeHit(int cardIndex)
        {
            if (mTriggerType != ESanXiaoItemTriggerType.BeHit)
                return false;
            return OnBeHit(cardIndex);
        }

        /// <summary>
        /// 拖拽消除卡牌的时候，通知碰撞到的道具
        /// </summary>
        /// <param name="sanXiaoCard"></param>
        public bool EatSanXiaoCard(SanXiaoCard sanXiaoCard)
        {
            // Only DragIn items accept a card, and only a blue one; anything else returns false
            // and leaves the card untouched.
            if (mTriggerType != ESanXiaoItemTriggerType.DragIn || sanXiaoCard.mComposeLevel != EQualityLevel.blue)
                return false;
            // HP drops before OnEatSanXiaoCard so that its zero check sees the new value: HP 1
            // becomes 0, and the item goes to the manager's type-3 handling.
            ItemHpChange(false);
            OnEatSanXiaoCard(sanXiaoCard.mComposeLevel, sanXiaoCard.mCardPID, sanXiaoCard.mCareerType);
            sanXiaoCard.BeEatEliminate(this, EatCallBack);
            return true;
        }

        /// <summary>
        /// 开始做事情
        /// 如果有优先级列表。那么传入的对应优先级是哪个，就播哪个
        /// 获取优先级函数: ItemInit 参数合集里的一个
        /// </summary>
        public void DoIt(int priorityLevel)
        {
            Action action = null;
            // A missing key, a dictionary not yet built by ItemInit, or a null action all return
            // without setting mIsDoing.
            if (mToDoDic == null || !mToDoDic.TryGetValue(priorityLevel, out action))
            {
                return;
            }
            if (action == null)
            {
                return;
            }
            //标记当前道具正在做事情
            mIsDoing = true;
            //播音效？
            action();
            // Sound index 0 goes with running an action; EliminateCallBack uses index 1 and
            // VolcanoItem uses index 2.
            AudioManager.Instance.PlayUIAudio(mItemData.mEffectSoundIDs[0]);
        }

        /// <summary>
        /// 合成带着消除过来
        /// batchCount-1就行，因为在消除匹配那里计数的时候就1自动增加了
        ///而且相当于自身是被合成带着消除的，所以其实不需要再区分两次
        /// </summary>
        public virtual void ItemEliminate(int batchCount)
        {
            // A batch count of 3 reaches Eliminate as (2, 3, false).
            Eliminate(batchCount - 1, batchCount, false);
            // An eliminated Step item stops listening, so later steps no longer count its HP down.
            if (mTriggerType == ESanXiaoItemTriggerType.Step)
            {
                MessageController.Instance.RemoveNotification("CONSUME_STEP_TO_CLIENT", StepChangeHandler);
            }
        }

        /// <summary>
        /// 消除点击为业务逻辑，需要在合适时间点执行
        /// base.ItemEliminate会调用这个函数，子类可继承
        /// </summary>
        protected virtual void EliminateCallBack()
        {
            if (mItemData.mEffectSoundIDs.Count > 1)
            {
                AudioManager.Instance.PlayUIAudio(mItemData.mEffectSoundIDs[1]);
            }
        }

        /// <summary>
        /// 自身被小合成带着消除过来
        /// </summary>
        protected virtual void OnBeComposeHit(int cardIndex, int batchCount)
        {
            ItemHpChange(false);
        }

        /// <summary>
        /// 自身被消除 碰触到
        /// </summary>
        private bool OnBeHit(int cardIndex)
        {
            // Items that cannot die, or are already dead, report false.
            if (!mCanDie)
                return false;
            if (mIsDead)
            {
                return false;
            }
            // The hit counts only when the card at cardIndex is directly above, below, left or
            // right of this item's index.
            bool temp = SanXiaoObjectManager.GetInstance().IsUpOrDownOrLeftOrRight(mIndex, cardIndex);
            if (temp)
            {
                // True only on the killing hit: with HP 2, the first adjacent hit returns false
                // and the second returns true.
                mIsDead = ItemHpChange(false);
                if (mIsDead)
                {
                    return true;
                }
            }
            return false;
        }

        private void StepChangeHandler(Notification handler)
        {
            // Each step takes one HP, so an item with HP 3 triggers on the third step. mIsTrigger
            // then blocks further counting until ReSet clears it.
            if (mItemHp > 0 && !mIsTrigger)
            {
                if (ItemHpChange(false))
                {
                    mIsTrigger = true;
                    SanXiaoMoveHelper.GetInstance().Type2ItemDoing(mItemData.mPriorityLevelList, this);
                }
            }
        }

        //请在 OnRegisterTODO() 函数里注册 TODO函数
        protected void RegisterTODO(Action todo)
        {
            // The nth registered action is keyed by the nth entry of mPriorityLevelList, so
            // registration order must follow that list. Registering more actions than the list has
            // entries throws, and so does a repeated entry, through Dictionary.Add.
            int Index = mToDoDic.Count;
            int key = mItemData.mPriorityLevelList[Index];
            mToDoDic.Add(key, todo);
        }

        //除了这个，尽量不要写 ToDoXXX 函数
        protected virtual void OnRegisterTODO() { }

        //写 ：todo -》 ToDoCallBack -》 ToDoOver  的流程
        //结合找我麻烦事例
        /// <summary>
        ///  单步做完，通知管理器
        /// </summary>
        protected void ToDoOver(int priorityIndex)
        {
            // priorityIndex is a position in the list; the manager is given the priority value
            // stored at that position.
            SanXiaoMoveHelper.GetInstance().Type2ItemDoOnceOver(mItemData.mPriorityLevelList[priorityIndex], this);
            mIsDoing = false;
            // Finishing the last position refills HP and clears the flags, so the item starts
            // counting steps again.
            if (priorityIndex == mItemData.mPriorityLevelList.Count - 1)
                ReSet();
        }

        protected virtual void OnEatSanXiaoCard(EQualityLevel level, int cardUpgradeID, ECareerTypeID careerType)
        {
            // The base reaction only fires once HP has reached 0.
            if (mItemHp == 0)
            {
                SanXiaoMoveHelper.GetInstance().Type3ItemDoing(this);
            }
        }

        /// <summary>
        /// 吃溜幺心过来时，播放特效先
        /// </summary>
        protected virtual void EatCallBack()
        {

        }

        protected void EatOver()
        {
            // Order matters: the drop wait is registered while the item is still on the board, the
            // item is then removed, and only after that is the drop released.
            if (mTriggerType == ESanXiaoItemTriggerType.DragIn)
            {
                SanXiaoMoveHelper.GetInstance().Type3ItemDoOver(this);
                SanXiaoMoveHelper.GetInstance().CheckDrop_wait_by_SanXiaoItem(this);
                SanXiaoObjectManager.GetInstance().RemoveSanXiaoObject(this, false);
                SanXiaoMoveHelper.GetInstance().CheckDrop_gogo(this);
            }
        }

        protected virtual bool ItemHpChange(bool isAdd)
        {
            // A decrease clamps at 0 and marks the item dead there. HP 1 becomes 0 and returns
            // true, and further decreases stay at 0 and keep returning true. An increase adds one
            // but leaves mIsDead as it is.
            if (isAdd == false)
            {
                mItemHp--;
                if (mItemHp < 0)
                {
                    mItemHp = 0;
                }
                if (mItemHp == 0)
                {
                    mIsDead = true;
                }
            }
            else
            {
                mItemHp++;
            }

            mHpText.text = mItemHp.ToString();
            return mIsDead;
        }

        /// <summary>
        /// Leaves the action dictionary and the step subscription in place.
        /// </summary>
        protected virtual void ReSet()
        {
            mIsDead = false;
            mIsTrigger = false;
            mItemHp = (int)mItemData.mHP;
            mHpText.text = mItemHp.ToString();
        }

        protected Tweener DoShake()
        {
            // A new shake is made only when none is playing: 0.2 s, strength 5, vibrato 25,
            // randomness 36, snapped to whole units, no fade-out. Otherwise the running shake
            // restarts.
            if (mShakeTweener == null || !mShakeTweener.IsPlaying())
            {
                mShakeTweener = transform.DOShakePosition(0.2f, 5, 25, 36, true, false);
            }
            else
            {
                mShakeTweener.Restart();
            }
            return mShakeTweener;
        }
		
        public void OnClick(GameObject go)
        {
            // The popup receives the prototype's description ID as its data.
            UIManager.ShowPage<SanXiaoItemDesUI>(mItemData.mDesID);
        }
        #endregion
    }
}
