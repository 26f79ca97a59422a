/*
 * Left panel of the ready-fight screen that shows the player's saved formation as three main card
 * slots and three assist slots, each filled with a card cell prefab. OnAwake caches the slot,
 * mask, lock and add-button transforms by child name. OnActive stores the ReadyFightParam,
 * subscribes to FORMATION_SAVE and draws the formation, and OnRelease unsubscribes. Each redraw
 * resets the assist slots to their empty look, looks up the formation for the battle type in
 * PlayerSelf, and places each card the CardModule knows into the slot named by its Position.
 */
namespace PELROZO
{
    using UEObject = UnityEngine.Object;
    using UnityEngine;
    using UnityEngine.UI;
    using UnityEngine.Events;
    using DG.Tweening;
    using GameFramework;
    using System.Collections.Generic;
    using ProtoMessage;
    using System;

    public class ReadyFightPanelFormation : BasePanel
    {
        /// <summary>
        /// Prefab paths for the main and assist slot cells. CreateFormationCard also uses them as
        /// the name of the instantiated object.
        /// </summary>
        private string mCardName = "Prefab/UI/CardUI/HeroCell_readyFight";
        private string mCardAssistName = "Prefab/UI/CardUI/HeroCell_readyFightAssist";
        private string mItemName = "Prefab/UI/BagUI/ItemCell";
        /// <summary>
        /// Containers for the three main card slots. CreateFormationCard releases a container's
        /// first child before adding a new cell.
        /// </summary>
        private Transform mFrontCard;
        private Transform mMidCard;
        private Transform mBackCard;
        /// <summary>
        /// Assist slot containers. ResetFormation hides them, and a container is shown again only
        /// when an assist card is placed in it.
        /// </summary>
        private Transform mFrontAssistCard;
        private Transform mMidAssistCard;
        private Transform mBackAssistCard;
        private Transform mFrontLockMask;       //灰色背景
        private Transform mMidLockMask;
        private Transform mBackLockMask;
        /// <summary>
        /// Lock icons, visible only while the assist function is locked.
        /// </summary>
        private Transform mFrontLock;
        private Transform mMidLock;
        private Transform mBackLock;
        /// <summary>
        /// Add buttons, visible only while the assist function is unlocked. All three call
        /// ClickChangeBtn.
        /// </summary>
        private Button mFrontAdd;
        private Button mMidAdd;
        private Button mBackAdd;

        /// <summary>
        /// Set in OnActive and read by SetFightFormationUI and ClickChangeBtn. If data is null or
        /// not a ReadyFightParam, this field is null.
        /// </summary>
        private ReadyFightParam mParam;

        public ReadyFightPanelFormation(Transform parentTransform) : base(parentTransform, "ReadyFightUI/ReadyFightPanel_formation")
        {
        }

        public override void OnUpdate()
        {
            base.OnUpdate();
        }

        protected override void OnAwake(object data = null)
        {
            base.OnAwake();
            // The later methods use these fields without null checks, so every child name here
            // must exist in the panel prefab.
            Utilities.GetChild<Transform>(mTransform, "CardIcon_Front", out mFrontCard);
            Utilities.GetChild<Transform>(mTransform, "CardIcon_Mid", out mMidCard);
            Utilities.GetChild<Transform>(mTransform, "CardIcon_Back", out mBackCard);
            Utilities.GetChild<Transform>(mTransform, "AssistIcon_Front", out mFrontAssistCard);
            Utilities.GetChild<Transform>(mTransform, "AssistIcon_Mid", out mMidAssistCard);
            Utilities.GetChild<Transform>(mTransform, "AssistIcon_Back", out mBackAssistCard);
            Utilities.GetChild<Transform>(mTransform, "Image_lockMask_Front", out mFrontLockMask);
            Utilities.GetChild<Transform>(mTransform, "Image_lockMask_Mid", out mMidLockMask);
            Utilities.GetChild<Transform>(mTransform, "Image_lockMask_Back", out mBackLockMask);
            Utilities.GetChild<Transform>(mTransform, "Image_Lock_Front", out mFrontLock);
            Utilities.GetChild<Transform>(mTransform, "Image_Lock_Mid", out mMidLock);
            Utilities.GetChild<Transform>(mTransform, "Image_Lock_Back", out mBackLock);
            mFrontAdd = Utilities.GetChild<Button>(mTransform, "Image_Add_Front", ClickChangeBtn);
            mMidAdd = Utilities.GetChild<Button>(mTransform, "Image_Add_Mid", ClickChangeBtn);
            mBackAdd = Utilities.GetChild<Button>(mTransform, "Image_Add_Back", ClickChangeBtn);
        }

        protected override void OnActive(object data = null)
        {
            base.OnActive(data);
            // Subscribed on each activation and removed in OnRelease. A formation save made while
            // the panel is active redraws the slots through FormationChangeHandler.
            MessageController.Instance.AddNotification("FORMATION_SAVE", FormationChangeHandler);
            mParam = data as ReadyFightParam;
            // Runs after mParam is assigned because the formation lookup reads its battle type.
            SetFightFormationUI();
        }

        protected override void OnRelease()
        {
            base.OnRelease();
            MessageController.Instance.RemoveNotification("FORMATION_SAVE", FormationChangeHandler);
        }

        #region Function

        /// <summary>
        /// Redraws the formation. ResetFormation runs first so that assist positions without a card
        /// stay masked. If PlayerSelf has no formation for this battle type, the method returns
        /// with the reset state.
        /// </summary>
        private void SetFightFormationUI()
        {
            ResetFormation();
            List<FormationInfo> formation;
            // The battle type is mapped (TiantiPvpCall to ZeroBattle) and then cast to
            // FormationTypeEnum. The cast goes by numeric value, so the key is the
            // FormationTypeEnum member with that number.
            if (PlayerSelf.Instance.mFormationInfo.TryGetValue(
                (FormationTypeEnum)(mParam.mBattleType == BattleTypeEnum.TiantiPvpCall ? BattleTypeEnum.ZeroBattle : mParam.mBattleType),
                out formation))
            {
                int formationCount = 3; //上阵3张卡
                if (formationCount > 0)
                {
                    // Entries 0 to 2 are read as main cards and entries from 3 onward as assist
                    // cards. The Position field, not the index, picks the slot. Entries with
                    // another position, or with a card ID missing from mCardInfoDic, place
                    // nothing.
                    for (int i = 0; i < formationCount; i++)
                    {
                        PlayerCard playerCard = null;
                        if (ModuleManager.Instance.GetModule<CardModule>().mCardInfoDic.TryGetValue(formation[i].CardID, out playerCard))
                        {
                            var cardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(playerCard.TemplateUpgrade().mCardGroup);
                            switch (formation[i].Position)
                            {
                                case (int)FormationPosition.FrontMergence:
                                    CreateFormationCard(false, mFrontCard, playerCard);
                                    break;

                                case (int)FormationPosition.MiddleFoward:
                                    CreateFormationCard(false, mMidCard, playerCard);
                                    break;

                                case (int)FormationPosition.Back:
                                    CreateFormationCard(false, mBackCard, playerCard);
                                    break;
                            }
                        }
                    }

                }
                var formationAssistCount = formation.Count;
                //上阵战友卡
                if (formationAssistCount > 0)
                {
                    // Starts at 3 to skip the three main entries. For a formation of five entries,
                    // indexes 3 and 4 are read as assist cards.
                    for (var i = 3; i < formationAssistCount; i++)
                    {
                        PlayerCard playerCard = null;
                        if (ModuleManager.Instance.GetModule<CardModule>().mCardInfoDic.TryGetValue(formation[i].CardID, out playerCard))
                        {
                            var cardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(playerCard.TemplateUpgrade().mCardGroup);
                            switch (formation[i].Position)
                            {
                                case (int)FormationPosition.AssistFront:
                                    CreateFormationCard(true, mFrontAssistCard, playerCard);

                                    // A placed assist card hides that position's gray mask and
                                    // shows its slot. This undoes ResetFormation only for the
                                    // position that was filled.
                                    mFrontLockMask.gameObject.SetActive(false);
                                    mFrontAssistCard.gameObject.SetActive(true);
                                    break;

                                case (int)FormationPosition.AssistMiddle:
                                    CreateFormationCard(true, mMidAssistCard, playerCard);

                                    mMidLockMask.gameObject.SetActive(false);
                                    mMidAssistCard.gameObject.SetActive(true);
                                    break;

                                case (int)FormationPosition.AssistBack:
                                    CreateFormationCard(true, mBackAssistCard, playerCard);

                                    mBackLockMask.gameObject.SetActive(false);
                                    mBackAssistCard.gameObject.SetActive(true);
                                    break;
                            }


                        }
                    }
                }

            }
            else
            {
                return;
            }

        }

        /// <summary>
        /// Replaces the card cell under parent. Any existing first child is released to
        /// GameObjectManager. A new cell is instantiated from the main or assist prefab, centred at
        /// unit scale, and given the card through SetData on the matching cell component.
        /// </summary>
        private void CreateFormationCard(bool isAssist, Transform parent, PlayerCard playerCard)
        {
            if (parent.childCount != 0)
            {
                GameObjectManager.Instance.ReleaseGameObject(parent.GetChild(0).gameObject);
            }

            var cell =
                GameObjectManager.Instance.InstantiatePrefab(isAssist ? mCardAssistName : mCardName);
            cell.name = isAssist ? mCardAssistName : mCardName;
            // SetParent with false keeps the cell's local values. The anchors and local position
            // are then set to 0.5 and zero so the cell sits at the slot's centre.
            cell.transform.rectTransform().SetParent(parent, false);
            cell.transform.rectTransform().anchorMax = new Vector2(0.5f, 0.5f);
            cell.transform.rectTransform().anchorMin = new Vector2(0.5f, 0.5f);
            cell.transform.rectTransform().localPosition = Vector3.zero;
            cell.transform.localScale = Vector3.one;
            PlayerCard cardInfo = null;
            cardInfo = playerCard;
            if (isAssist)
            {
                var monsterCell = Utilities.GetComponent<HeroCell_readyFightAssist>(cell);
                monsterCell.SetData(cardInfo);
            }
            else
            {
                var monsterCell = Utilities.GetComponent<HeroCell_readyFight>(cell);
                monsterCell.SetData(cardInfo);
            }
        }

        /// <summary>
        /// Puts all three assist positions into their empty state: slot hidden, gray mask shown,
        /// and either the lock (assist locked) or the add button (assist unlocked) visible. Main
        /// card slots are not changed here.
        /// </summary>
        private void ResetFormation()
        {
            var unlock = AssistFightingFunctionIsUnlock(); //战友开放条件
            mFrontAssistCard.gameObject.SetActive(false);
            mMidAssistCard.gameObject.SetActive(false);
            mBackAssistCard.gameObject.SetActive(false);

            mFrontLockMask.gameObject.SetActive(true);
            mMidLockMask.gameObject.SetActive(true);
            mBackLockMask.gameObject.SetActive(true);

            mFrontLock.gameObject.SetActive(!unlock); //当战友开放时锁不可见
            mMidLock.gameObject.SetActive(!unlock);
            mBackLock.gameObject.SetActive(!unlock);

            mFrontAdd.gameObject.SetActive(unlock);
            mMidAdd.gameObject.SetActive(unlock);
            mBackAdd.gameObject.SetActive(unlock);
        }

        /// <summary>
        /// Scans every UnlockUIPrototype for one whose ui is "AssistFighting" and returns true as
        /// soon as the UnlockModule reports that UI open and not forbidden. Returns false when no
        /// entry matches, including when the list is empty. errMsg is passed by ref but never read
        /// afterwards.
        /// </summary>
        private bool AssistFightingFunctionIsUnlock()
        {
            var mUnlockModule = ModuleManager.Instance.GetModule<UnlockModule>();
            string errMsg = string.Empty;
            var list = PrototypeManager.GetInstance().GetDataListByType<UnlockUIPrototype>();
            UnlockUIPrototype unlockUIPro = null;
            for (var i = 0; i < list.Count; i++)
            {
                unlockUIPro = PrototypeManager.GetInstance().GetPrototype<UnlockUIPrototype>(list[i].mPid);
                if (unlockUIPro.ui != null && (unlockUIPro.ui == "AssistFighting" &&
                                               mUnlockModule.IsUIOrToggleOpenAndNotForbid(unlockUIPro.ui, ref errMsg)))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Event

        /// <summary>
        /// Redraws the whole formation on FORMATION_SAVE. The notification content is not read.
        /// </summary>
        private void FormationChangeHandler(Notification msg)
        {
            SetFightFormationUI();
        }

        /// <summary>
        /// Shared by all three add buttons. It uses the same TiantiPvpCall-to-ZeroBattle mapping as
        /// the formation lookup, so the page that opens holds the formation shown here.
        /// </summary>
        private void ClickChangeBtn()
        {
            UIManager.ShowPage<FormationUI>(
                mParam.mBattleType == BattleTypeEnum.TiantiPvpCall ? BattleTypeEnum.ZeroBattle : mParam.mBattleType);
        }

        #endregion
    }
}
