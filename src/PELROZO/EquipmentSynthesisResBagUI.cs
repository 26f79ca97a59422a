/*
 * Pop-up listing the player's equipment items whose prototype part type equals the type in the
 * page's open data. OnAwake caches widgets and modules and reads that data once. OnActive fills
 * the loop scroll only after the open effect finishes. Each visible cell is bound in
 * OnRefreshItemData, and tapping one opens the equip tips panel for that item. Closing plays the
 * close effect and then closes the page.
 */
using ProtoMessage;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;


namespace PELROZO
{
    public class EquipmentSynthesisResBagUI : BaseUI
    {
        private Canvas mPanelCanvas;
        private EquipTipsPanel mEquipTipsPanel;
        private LoopVerticalScrollRect mScroll;
        private Button mCloseBtn;

        private const int MAX_COUNT = 3;
        private List<GoodsItem> mEquipList;
        private List<long> mEquipIdList;
        private Dictionary<HeroCell_upgradestar, Image> mChoseImageDic;
        private int mItemCount;
        private CardSynthesisResBagData mData;
        private EEquipmentType mType;

        private CardModule mCardModule;
        private ItemModule mItemModule;



        public EquipmentSynthesisResBagUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
        {
            mChoseImageDic = new Dictionary<HeroCell_upgradestar, Image>();
            uiPath = "Prefab/UI/CardUI/EquipmentSynthesisResBagUI";
            SetUseBlurBg();
        }

     
        protected override void OnAwake()
        {
            base.OnAwake();

            mPanelCanvas = Utilities.GetChild<Canvas>(mTransform, "panelNode");
            mEquipTipsPanel = new EquipTipsPanel(mPanelCanvas.transform);
            mEquipTipsPanel.Hide();

            mCloseBtn = Utilities.GetChild<Button>(mTransform, "Button_Close", BtnClose);
            mScroll = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");
            mCardModule = ModuleManager.Instance.GetModule<CardModule>();
            mItemModule = ModuleManager.Instance.GetModule<ItemModule>();

            // data must be a CardSynthesisResBagData. Because it is read only here, mType stays
            // fixed for the life of this page object.
            mData = (CardSynthesisResBagData)data;
            mType = (mData.mType);
            mEquipList = new List<GoodsItem>();
            mEquipIdList = new List<long>();
          }


        protected override void OnActive()
        {
            base.OnActive();

            // The list is built in the effect's completion callback, so cells appear once the open
            // animation ends.
            Utilities.PlayUIOpenEffect(mTransform, () =>
            {

                ShowCard();

            });

        }
     
        protected override void OnHide()
        {
            base.OnHide();

            mChoseImageDic. Clear();
        }


        void ShowCard()
        {
            CardShow();
        }
     
       


       
        private void CardShow()
        {
            if (mScroll != null)
            {
                mScroll.ClearCells();
                mScroll.prefabName = "Prefab/UI/BagUI/ItemCell";
                // Removing before adding keeps exactly one subscription of this handler when the
                // page is activated more than once.
                mScroll. refreshItemDataFunc  -= OnRefreshItemData;
                mScroll.refreshItemDataFunc += OnRefreshItemData;
                List<GoodsItem> items = new List<GoodsItem>();
                items.AddRange(mItemModule.GetItemListByType(EItemTypeID.Equip));
                // mEquipList is rebuilt from the current inventory on every activation, so items
                // gained or spent since then are reflected.
                mEquipList.Clear();
                for (int i = 0; i < items.Count; i++)
                {
                    ItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(items[i].TemplateID, true);
                    // The prototype's integer part type is compared with the enum's value; only
                    // matching items are listed.
                    if (proto.mPartType == (int)mType)
                    {
                        mEquipList.Add(items[i]);
                    }
                }
                // totalCount is the filtered count. RefillCells then calls OnRefreshItemData for
                // each visible index.
                mScroll. totalCount = mEquipList.Count;
                mScroll.RefillCells();
            }
        }


        void OnRefreshItemData(Transform item, int index)
        {
            // Ignores indices past the filtered list, for example cells requested after the list
            // shrank.
            if (index >= mEquipList.Count) return;
            if (item != null)
            {
                var links = Utilities.GetComponent<ItemCell>(item.gameObject);
                if (links != null)
                {
                    // Passes the item's Id so the click callback can fetch the live GoodsItem.
                    links.SetData(mEquipList[index].TemplateID, mEquipList[index].Amount,  mEquipList[index].Id , ItemClickCallBack,TipsOpenByUIType.Reward, 0);
                }
            }


        }



        void ItemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
        {

            Debug.Log("item click" + itemID);
            // The item is fetched again by id. If it no longer exists, the tap shows nothing.
            GoodsItem item = mItemModule.GetGoodsItem(itemID);
            if (item != null)
            {
                mEquipTipsPanel.Active(new EquipTipsPanel.Parma(data, item, TipsOpenByUIType.Synthesis, item ));
            }

        }



        private void BtnClose()
        {
            Utilities.PlayUICloseEffect(mTransform,  () =>
            {
                UIManager.ClosePage(this);
            });
        }
    }
}
