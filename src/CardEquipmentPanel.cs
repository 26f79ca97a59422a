/*
 * Shows and changes the gear worn by one card. Clicking a slot opens a bag page, and put-on,
 * take-off and replace notifications send equip requests through CardModule. When the server
 * answers, ResEquipment updates the slot cells, the per-card record in EquipmentModule and the
 * suit counts. Put-on-all and take-off-all fill two queues that OnUpdate drains one request at a
 * time. mIsStartUpdate gates each send, is cleared on send and is set again by ShowEquipment or
 * DisEquipment once the answer is applied. The shared mItem field carries the item in flight
 * between the request and its response.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;
using UnityEngine.EventSystems;
using PELROZO;
using GameFramework;

public class CardEquipmentPanel : BasePanel
{
    /// <summary>
    /// Holds the per-card worn record (mQuickSelectEquipment) and the bag split by part type, both
    /// of which this panel reads and rewrites.
    /// </summary>
    private EquipmentModule mEquipmentModule;

    /// <summary>
    /// Id passed to the last cell click; it is only stored here.
    /// </summary>
    long mSelectedItemID;

    private ItemModule mItemModule;
    private CardModule mCardModule;

    /// <summary>
    /// Cell currently drawn as selected; it is deselected when another cell is clicked.
    /// </summary>
    private ItemCell mSelectedCell;

    EquipTipsPanel equipTipsPanel;

    /// <summary>
    /// Used both as the resource path of the slot cell prefab and as its pool key for instantiate
    /// and release, so the two must stay equal.
    /// </summary>
    private string mItemName = "Prefab/UI/BagUI/ItemCell";

    private PlayerCard mPlayerCard;
    private CardOperationData mCardData;

    /// <summary>
    /// Item of the current request; the response handler and IsSuit read it, so it must not change
    /// while a request is pending.
    /// </summary>
    private ProtoMessage.GoodsItem mItem;
    /// <summary>
    /// Prototype of the item just removed from a slot, set by DisEquipment for IsSuit to decrement
    /// its suit, then nulled.
    /// </summary>
    private ItemPrototype mUnfixItem;

    /// <summary>
    /// Red point transforms indexed by slot number, filled in the same order as mItemRootList.
    /// </summary>
    List<Transform> mRedPointList = new List<Transform>();

    /// <summary>
    /// Slot roots indexed by slot number; ShowEquipment indexes this list with a prototype's
    /// mPartType, so part types must fall in 0..5.
    /// </summary>
    List<RectTransform> mItemRootList = new List<RectTransform>();

    //待穿戴装备
    List<ProtoMessage.GoodsItem> mWaitPutonList = new List<ProtoMessage.GoodsItem>();
    //待拆卸装备
    List<ProtoMessage.GoodsItem> mWaitUnfixList = new List<ProtoMessage.GoodsItem>();
    //已经穿戴的装备
    Dictionary<int, GameObject> mHaveEquipmentDic = new Dictionary<int, GameObject>();
    /// <summary>
    /// Item worn in each part slot, kept in step with mHaveEquipmentDic, which holds the cell
    /// object shown for that slot.
    /// </summary>
    Dictionary<int, ProtoMessage.GoodsItem> mHaveEquipmentItemDic = new Dictionary<int, ProtoMessage.GoodsItem>();

    /// <summary>
    /// Whether slot 0..3 should show its red point, rebuilt by IsEquipmentToPutOn.
    /// </summary>
    Dictionary<int, bool> mIsShowRedDic = new Dictionary<int, bool>();

    //记录套装中元素数
    Dictionary<int, int> mSuitNumCountDic = new Dictionary<int, int>();

    /// <summary>
    /// Only the button's enabled flag is toggled, so it is off while a batch is running.
    /// </summary>
    UnityEngine.UI.Button mPutOnAllBtn;
    UnityEngine.UI.Button mUnfixAllBtn;

    Canvas mPanelCanvas;

    /// <summary>
    /// Wearable slots; the layout has two more slot points (4 and 5) that only show a tip.
    /// </summary>
    private const int mEquipmentCount = 4;

    /// <summary>
    /// Refresh notifications still expected during take-off-all; RefreshInfo counts it down to
    /// zero.
    /// </summary>
    int mUnfixCount = 0;

    //是否初次运行
    bool mIsInitial = false;

    /// <summary>
    /// Makes the restore of worn gear and the bag split run on the first activation only.
    /// </summary>
    bool mIsFirst = true;

    /// <summary>
    /// Lets OnUpdate send the next queued request; cleared on send, set again when the response has
    /// been applied.
    /// </summary>
    bool mIsStartUpdate = false;

    /// <summary>
    /// Tells ResEquipment whether the pending request was a put-on (true) or a take-off (false).
    /// </summary>
    bool mIsEquipped = true;

    /// <summary>
    /// True between the take-off phase and the put-on phase of put-on-all.
    /// </summary>
    bool mIsPutOnAll = false;

    /// <summary>
    /// Set during batches so the per-item sound in ResEquipment is muted and only one sound plays.
    /// </summary>
    bool mIsAudioAll = false;

    /// <summary>
    /// Marks a replacement so IsSuit also decrements the suit of the removed item.
    /// </summary>
    bool mIsReplace = false;

    /// <summary>
    /// True once the bag refresh after the last take-off has arrived; OnUpdate needs it before
    /// starting the put-on phase.
    /// </summary>
    bool mIsRefresh = false;

    /// <summary>
    /// True while take-off-all waits for its refresh notifications.
    /// </summary>
    bool mIsUnfixAll = false;

    public CardEquipmentPanel(Transform parentTransform) : base(parentTransform, "CardUI/CardEquipmentPanel")
    {
    }

    protected override void OnAwake(object data = null)
    {
        base.OnAwake(data);

        // The tips panel is parented to this canvas.
        mPanelCanvas = Utilities.GetChild<Canvas>(mTransform, "panelNode");

        mPutOnAllBtn = Utilities.GetChild<UnityEngine.UI.Button>(mTransform, "Button_dress", PutOnAll);
        mUnfixAllBtn = Utilities.GetChild<UnityEngine.UI.Button>(mTransform, "Button_getoff", UnfixAll);

        equipTipsPanel = new EquipTipsPanel(mPanelCanvas.transform);
        equipTipsPanel.Hide();

        // Six slot points, 0..3 wearable plus 4 and 5; all share ButtonOnclick, which tells them
        // apart by the selected object's name.
        for (int i = 0; i < mEquipmentCount + 2; i++)
        {
            Utilities.GetChild<UnityEngine.UI.Button>(mTransform, "equipmentPoint_" + i, ButtonOnclick);

            RectTransform rect = Utilities.GetChild<RectTransform>(mTransform, "equipmentPoint_" + i);
            mItemRootList.Add(rect);

            mRedPointList.Add(Utilities.GetChild<Transform>(rect, "RedPoint"));
        }

        mItemModule = ModuleManager.Instance.GetModule<ItemModule>();
        mCardModule = ModuleManager.Instance.GetModule<CardModule>();
        mEquipmentModule = ModuleManager.Instance.GetModule<EquipmentModule>();
    }

    protected override void OnActive(object data = null)
    {
        base.OnActive(data);

        // data must be a CardOperationData; any other type throws here.
        mCardData = (CardOperationData)data;

        mPlayerCard = mCardData.playerCard;

        // The order matters: worn gear is restored first so the red-point check knows which slots
        // are filled.
        if (mIsFirst)
        {
            InitialEquipment();

            InitialEquipmentBag();

            IsEquipmentToPutOn();

            mIsFirst = false;
        }

        // Cleared after the restore so later ShowEquipment calls write back to the per-card
        // record.
        mIsInitial = false;
        // Each handler is removed before it is added, so repeated activations never register it
        // twice.
        MessageController.Instance.RemoveNotification("EQUIPMENT_PUTON", PutOnEquipment);
        MessageController.Instance.AddNotification("EQUIPMENT_PUTON", PutOnEquipment);

        MessageController.Instance.RemoveNotification("EQUIPMENT_UNFIX", UnfixEquipment);
        MessageController.Instance.AddNotification("EQUIPMENT_UNFIX", UnfixEquipment);

        MessageController.Instance.RemoveNotification("EQUIPMENT_REPLACE", ReplaceEquipment);
        MessageController.Instance.AddNotification("EQUIPMENT_REPLACE", ReplaceEquipment);

        MessageController.Instance.RemoveNotification("CARD_EQUIPMENT", ResEquipment);
        MessageController.Instance.AddNotification("CARD_EQUIPMENT", ResEquipment);

        MessageController.Instance.RemoveNotification("refresh_bag_UI", RefreshInfo);
        MessageController.Instance.AddNotification("refresh_bag_UI", RefreshInfo);

        // A non-zero teaching id means a tutorial is running and is told to continue.
        if (PlayerSelf.Instance.mTeachingID != 0)
        {
            MessageController.Instance.SendNotification("TEACHING_START", false);
        }
    }

    protected override void OnHide()
    {
        base.OnHide();
        // A later put-on-all phase will not start until a new refresh arrives after the panel is
        // shown again.
        mIsRefresh = false;
        MessageController.Instance.RemoveNotification("EQUIPMENT_PUTON", PutOnEquipment);
        MessageController.Instance.RemoveNotification("EQUIPMENT_UNFIX", UnfixEquipment);
        MessageController.Instance.RemoveNotification("EQUIPMENT_REPLACE", ReplaceEquipment);
        MessageController.Instance.RemoveNotification("CARD_EQUIPMENT", ResEquipment);
        MessageController.Instance.RemoveNotification("refresh_bag_UI", RefreshInfo);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
        // Sends one request per pass and waits for its response, which sets mIsStartUpdate again;
        // put-on items go before take-off items.
        if (mIsStartUpdate)
        {
            if (mWaitPutonList.Count > 0)
            {
                mItem = mWaitPutonList[0];
                mCardModule.ReqEquipment(mItem.TemplateID, mPlayerCard.Info().Id, true);

                mIsEquipped = true;
                mIsStartUpdate = false;
                mWaitPutonList.RemoveAt(0);

                
            }
            else if(mWaitUnfixList.Count > 0)
            {
                mItem = mWaitUnfixList[0];
                mCardModule.ReqEquipment(mItem.TemplateID, mPlayerCard.Info().Id, false);

                mIsEquipped = false;
                mIsStartUpdate = false;
                mWaitUnfixList.RemoveAt(0);
            }
            else
            {
                // With both queues empty, the pass either starts the put-on phase of put-on-all
                // (once take-off has finished and the bag has refreshed) or ends the batch.
                mIsStartUpdate = false;
                if (mIsPutOnAll && mIsRefresh)
                {
                    PutOnAll();
                    mIsRefresh = false;
                }
                else
                {
                    UIManager.CloseConnectingUI();
                    mIsAudioAll = false;
                }
            }

        }
    }

    /// <summary>
    /// 根据卡牌数据初始化同步服务器装备
    /// </summary>
    void InitialEquipment()
    {
        // Stops ShowEquipment from writing the restored items back into the record they are read
        // from.
        mIsInitial = true;

        if (mEquipmentModule.mQuickSelectEquipment.ContainsKey(mPlayerCard.Info().Id))
        {
            for (int i = 0; i < mEquipmentModule.mQuickSelectEquipment[mPlayerCard.Info().Id].Count; i++)
            {
                mItem = mEquipmentModule.mQuickSelectEquipment[mPlayerCard.Info().Id][i];
                // Each restored item is drawn in its slot and counted toward its suit in turn
                // through the shared mItem.
                ShowEquipment();

                IsSuit(true);

            }
        }
    }

    /// <summary>
    /// 穿戴装备事件
    /// </summary>
    /// <param name="handler"></param>
    void PutOnEquipment(Notification handler)
    {
        mItem = (ProtoMessage.GoodsItem)handler.Content;
        mCardModule.ReqEquipment(mItem.TemplateID, mPlayerCard.Info().Id, true);

        equipTipsPanel.ClosePanel();

        mIsEquipped = true;
    }
    /// <summary>
    /// 展示装备位置
    /// </summary>
    void ShowEquipment()
    {
        // A zero template id is treated as an empty entry and nothing is drawn.
        if (mItem.TemplateID == 0)
        {
            return;
        }

        ItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(mItem.TemplateID);

        GameObject resGo = ResourcesManager.Instance.GetResource(mItemName, true, LoadCachType.Cacheforever) as GameObject;
        GameObject go = GameObjectManager.Instance.InstantiatePrefab(mItemName, resGo);

        go.name = mItemName;
        // The cell goes under the slot root whose index is the prototype's part type.
        go.transform.rectTransform().SetParent(mItemRootList[proto.mPartType], false);
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = new Vector3(1.05f, 1.05f, 1.05f);

        // An entry for the same part is overwritten, so each part holds at most one item in both
        // dictionaries.
        if (mHaveEquipmentDic.ContainsKey(proto.mPartType))
        {
            mHaveEquipmentDic[proto.mPartType] = go;
        }
        else
        {
            mHaveEquipmentDic.Add(proto.mPartType, go);
        }

        if (mHaveEquipmentItemDic.ContainsKey(proto.mPartType))
        {
            mHaveEquipmentItemDic[proto.mPartType] = mItem;
        }
        else
        {
            mHaveEquipmentItemDic.Add(proto.mPartType, mItem);
        }

        ItemCell cell = Utilities.GetComponent<ItemCell>(go);
        if (cell != null)
        {
            // Clicking the cell opens the tips panel through ItemClickCallBack.
            cell.SetData(mItem.TemplateID, 0, 0, ItemClickCallBack, TipsOpenByUIType.Reward);
        }

        // Keeps the per-card record at one item per part type: an entry with the same part is
        // replaced, otherwise the item is appended, and a new list is created for a card with no
        // record.
        if (!mIsInitial)
        {
            if (mEquipmentModule.mQuickSelectEquipment.ContainsKey(mPlayerCard.Info().Id))
            {
                bool suitTypeSame = false;
                for (int i = 0; i < mEquipmentModule.mQuickSelectEquipment[mPlayerCard.Info().Id].Count; i++)
                {
                    int templateID = mEquipmentModule.mQuickSelectEquipment[mPlayerCard.Info().Id][i].TemplateID;
                    ItemPrototype recordProto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(templateID);

                    if (recordProto.mPartType == proto.mPartType)
                    {
                        mEquipmentModule.mQuickSelectEquipment[mPlayerCard.Info().Id][i] = mItem;
                        suitTypeSame = true;
                        break;

                    }
                }

                if (!suitTypeSame)
                {
                    mEquipmentModule.mQuickSelectEquipment[mPlayerCard.Info().Id].Add(mItem);
                }
            }
            else
            {
                List<ProtoMessage.GoodsItem> tmpList = new List<ProtoMessage.GoodsItem>();
                mEquipmentModule.mQuickSelectEquipment.Add(mPlayerCard.Info().Id, tmpList);

                tmpList.Add(mItem);
            }

          
        }

        // Lets OnUpdate send the next queued request now that this answer has been applied.
        mIsStartUpdate = true;

        
    }
    /// <summary>
    /// 拆卸装备事件
    /// </summary>
    /// <param name="handler"></param>
    void UnfixEquipment(Notification handler)
    {
        mItem = (ProtoMessage.GoodsItem)handler.Content;
        mCardModule.ReqEquipment(mItem.TemplateID, mPlayerCard.Info().Id, false);

        equipTipsPanel.ClosePanel();

        mIsEquipped = false;
    }
    /// <summary>
    /// 拆卸装备
    /// </summary>
    void DisEquipment()
    {
        // The part is taken from mItem, so a replacement clears the slot the incoming item will
        // fill.
        ItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(mItem.TemplateID);
        
        // Nothing is released unless the card has a record and the slot is filled; mIsStartUpdate
        // is set again either way so the queue keeps moving.
        if (mEquipmentModule.mQuickSelectEquipment.ContainsKey(mPlayerCard.Info().Id) && mHaveEquipmentDic.ContainsKey(proto.mPartType))
        {
            ProtoMessage.GoodsItem haveItem = mHaveEquipmentItemDic[proto.mPartType];

            // Kept so IsSuit can decrement the suit of the item that actually left the slot.
            mUnfixItem = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(haveItem.TemplateID);

            GameObjectManager.Instance.ReleaseGameObject(mItemName, mHaveEquipmentDic[proto.mPartType]);

            mHaveEquipmentDic.Remove(proto.mPartType);
            mHaveEquipmentItemDic.Remove(proto.mPartType);

            //summary：将服务器保存的换装记录删掉
            mEquipmentModule.mQuickSelectEquipment[mPlayerCard.Info().Id].Remove(mItem);
        }

        mIsStartUpdate = true;

    }
    /// <summary>
    /// 替换装备
    /// </summary>
    /// <param name="handler"></param>
    void ReplaceEquipment(Notification handler)
    {
        mItem = (ProtoMessage.GoodsItem)handler.Content;
        // The occupied slot is cleared and its suit count lowered before the equip request is
        // sent; the response then draws the new item.
        DisEquipment();

        IsSuit(false);
        mUnfixItem = null;

        mCardModule.ReqEquipment(mItem.TemplateID, mPlayerCard.Info().Id, true);

        equipTipsPanel.ClosePanel();

        mIsEquipped = true;

        mIsReplace = true;

        

        
    }
    /// <summary>
    /// 卡牌信息服务器返回事件
    /// </summary>
    /// <param name="handler"></param>
    void ResEquipment(Notification handler)
    {
        if (PlayerSelf.Instance.mTeachingID != 0)
        {
            // The tutorial notice is sent one frame later through DelayStart.
            Game.Instance.StartCoroutine(DelayStart());
            
        }

        

        CardInfo cardInfo = (CardInfo)handler.Content;

        mCardModule.UpdateCardFromDic(cardInfo);

        // Put-on answers draw the item and count its suit; take-off answers clear the slot and
        // decrement the removed item's suit.
        if (mIsEquipped)
        {
            if (!mIsAudioAll)
            {
                AudioManager.Instance.PlayUIAudio(23);
            }

            ShowEquipment();

            IsSuit(true);
            mIsReplace = false;
        }
        else
        {
            if (!mIsAudioAll)
            {
                AudioManager.Instance.PlayUIAudio(24);
            }

            DisEquipment();

            IsSuit(false);
            mUnfixItem = null;
        }

        // Both buttons come back only when no queued work remains and no put-on-all is waiting for
        // its second phase.
        if (mWaitPutonList.Count == 0 && mWaitUnfixList.Count == 0 && !mIsPutOnAll)
        {
            mPutOnAllBtn.enabled = true;
            mUnfixAllBtn.enabled = true;
        }
    }

    /// <summary>
    /// 全部穿戴事件
    /// </summary>
    void PutOnAll()
    {
        mPutOnAllBtn.enabled = false;
        // Put-on-all runs in two phases: the first call sets the flag and strips every slot
        // through UnfixAll; OnUpdate calls again once the take-offs and the bag refresh are done.
        if (!mIsPutOnAll)
        {
            mIsPutOnAll = true;
            UnfixAll();
           
        }
        else //一键穿戴逻辑
        {
            mIsRefresh = true;
            mIsPutOnAll = false;
            //1.从已穿戴的装备部位中，剔除掉已经穿上的装备部位
            for (int j = 0; j < mEquipmentCount; ++j)
            {
                // For each empty wearable slot, the candidate with the highest mQuality and a
                // non-zero Amount is chosen; because the test is >=, a tie goes to the later
                // entry, so qualities 3, 5, 5 pick index 2.
                if (!mHaveEquipmentDic.ContainsKey(j))//如果没有穿戴，从这个部位里面找出最好的
                {
                    ItemPrototype bestProto = null;
                    int bestIndex = 0;
                    if (mEquipmentModule.mEquipmentItemFromTypeDic.ContainsKey((EEquipmentType)j))
                    {
                        for(int i = 0; i < mEquipmentModule.mEquipmentItemFromTypeDic[(EEquipmentType)j].Count; i++)
                        {
                            if (mEquipmentModule.mEquipmentItemFromTypeDic[(EEquipmentType)j][i].Amount == 0)
                            {
                                continue;
                            }
                            int candidateTemplateID = mEquipmentModule.mEquipmentItemFromTypeDic[(EEquipmentType)j][i].TemplateID;
                            ItemPrototype candidateProto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(candidateTemplateID);
                            if (bestProto == null)
                            {
                                bestProto = candidateProto;
                            }
                            if (candidateProto.mQuality >= bestProto.mQuality)
                            {
                                bestProto = candidateProto;
                                bestIndex = i;
                            }
                        }

                        // When every entry in the list has zero amount, bestIndex stays 0 and the
                        // first entry is chosen; the amount check below keeps it out of the queue.
                        mItem = mEquipmentModule.mEquipmentItemFromTypeDic[(EEquipmentType)j][bestIndex];


                        if (mItem.Amount != 0)
                        {
                            mWaitPutonList.Add(mItem);
                        }
                        
                    }

                }

            }
            // One sound plays for the whole batch, and mIsAudioAll mutes the per-item sounds in
            // ResEquipment.
            if (mWaitPutonList.Count != 0)
            {
                mIsStartUpdate = true;
                AudioManager.Instance.PlayUIAudio(23);
                mIsAudioAll = true;
            }
            else
            {
                UIManager.CloseConnectingUI();
                mPutOnAllBtn.enabled = true;
            }
        }

        
    }
    /// <summary>
    /// 全部拆卸事件
    /// </summary>
    void UnfixAll()
    {
        // mIsRefresh ends up true only when there is nothing to take off, which lets a put-on-all
        // go straight to its put-on phase.
        mIsRefresh = true;

        UIManager.OpenConnectingUI(true, CloseConnecting);

        mIsUnfixAll = true;

        mUnfixAllBtn.enabled = false;

        // Only slots 0..3 are queued, with the item recorded for each filled slot.
        for (int j = 0; j < mEquipmentCount; ++j)
            {
                if (mHaveEquipmentDic.ContainsKey(j))
                {
                    mWaitUnfixList.Add(mHaveEquipmentItemDic[j]);
                }
            }
            mIsStartUpdate = true;
            // One bag refresh is expected per queued take-off; RefreshInfo counts this down.
            mUnfixCount = mWaitUnfixList.Count;

        if (mWaitUnfixList.Count != 0)
        {
            mIsRefresh = false;
            // Inside put-on-all the take-off sound is skipped, and PutOnAll plays its own sound
            // later.
            if (!mIsPutOnAll)
            {
                AudioManager.Instance.PlayUIAudio(24);
                mIsAudioAll = true;
            }
        }
        else
        {
            mIsRefresh = true;
            UIManager.CloseConnectingUI();
            mUnfixAllBtn.enabled = true;
        }
    }

    /// <summary>
    /// 更新套装
    /// </summary>
    /// <param name="isEquipped"></param>
    void IsSuit(bool isEquipped)
    {
        // Finds a worn item with the same suit as mItem. On put-on, mItem is already in its slot,
        // so a match is always found, and each suit's count is the pieces worn minus one: the
        // first piece of suit 7 stores 0, the second stores 1.
        for (int i = 0; i < 6; i++) //计算总共的套装数
        {
            GoodsItem tempItem = null;
            if (mHaveEquipmentItemDic.ContainsKey(i))
            {
                tempItem = mHaveEquipmentItemDic[i];
                ItemPrototype tempProtype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(tempItem.TemplateID);

                ItemPrototype nowProtype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(mItem.TemplateID);
                if (nowProtype == null)
                {
                    return;
                }

                if (tempProtype.mSuitId == nowProtype.mSuitId)
                {
                    if (isEquipped)
                    {
                        if (mSuitNumCountDic.ContainsKey(nowProtype.mSuitId))
                        {
                            // On replacement, the suit of the removed item is lowered first; below
                            // zero its entry is dropped.
                            if (mUnfixItem != null && mIsReplace && mSuitNumCountDic.ContainsKey(mUnfixItem.mSuitId))
                            {
                                int unfixnum = mSuitNumCountDic[mUnfixItem.mSuitId];
                                unfixnum--;
                                if (unfixnum < 0)
                                {
                                    mSuitNumCountDic.Remove(mUnfixItem.mSuitId);
                                }
                                else
                                {
                                    mSuitNumCountDic[mUnfixItem.mSuitId] = unfixnum;
                                }
                            }
                            int frontnum = 0;
                            if (mSuitNumCountDic.ContainsKey(nowProtype.mSuitId))
                            {
                                frontnum = mSuitNumCountDic[nowProtype.mSuitId];
                            }
                            
                            frontnum++;

                            mSuitNumCountDic[nowProtype.mSuitId] = frontnum;
                            return;
                        }
                        else//如果计算背包界面的套装总和中没有该套装的信息
                        {
                            //如果是替换装备的情况下
                            if (mUnfixItem != null && mIsReplace && mSuitNumCountDic.ContainsKey(mUnfixItem.mSuitId))
                            {
                                int num = mSuitNumCountDic[mUnfixItem.mSuitId]; ;
                                num--;
                                if (num < 0)
                                {
                                    mSuitNumCountDic.Remove(mUnfixItem.mSuitId);
                                }
                                else
                                {
                                    mSuitNumCountDic[mUnfixItem.mSuitId] = num;
                                }
                            }
                            // The first piece of a suit starts at zero.
                            mSuitNumCountDic.Add(nowProtype.mSuitId, 0);
                            return;
                        }
                    }
                    else
                    {

                        // On take-off, the slot is already cleared, so a match is another piece of
                        // the same suit; either way the removed item's suit drops by one, and 0
                        // becomes -1 and is removed.
                        if (mUnfixItem != null && mSuitNumCountDic.ContainsKey(mUnfixItem.mSuitId))
                        {
                            int num = mSuitNumCountDic[mUnfixItem.mSuitId];
                            num--;
                            if (num < 0)
                            {
                                mSuitNumCountDic.Remove(mUnfixItem.mSuitId);
                            }
                            else
                            {
                                mSuitNumCountDic[mUnfixItem.mSuitId] = num;
                            }
                            return;
                        }
                    }
                }
            }
        }

        // Reached on take-off when no other worn piece shares the suit; it applies the same single
        // decrement.
        if (mUnfixItem != null && mSuitNumCountDic.ContainsKey(mUnfixItem.mSuitId))
        {
            int num = mSuitNumCountDic[mUnfixItem.mSuitId];
            num--;
            if (num < 0)
            {
                mSuitNumCountDic.Remove(mUnfixItem.mSuitId);
            }
            else
            {
                mSuitNumCountDic[mUnfixItem.mSuitId] = num;
            }
        }



    }

    void ItemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
    {
        Debug.Log("item click");
        // Deselects the previous cell, selects this one and opens the tips panel with the suit
        // counts.
        if (data != null && cell != null)
        {
            mSelectedItemID = itemID;

            if (mSelectedCell != null)
            {
                mSelectedCell.Selected(false);
            }

            mSelectedCell = cell;
            mSelectedCell.Selected(true);

            ProtoMessage.GoodsItem item;
            // If the bag has no entry for this prototype, a GoodsItem with Id 0 and only the
            // template id is built so the tips panel still has an item to show.
            if (mItemModule.mQuickSelectItemDic.TryGetValue(data.mPid, out item))
            {
                equipTipsPanel.Active(new EquipTipsPanel.Parma(data, item, TipsOpenByUIType.CardDetails, item, false, mSuitNumCountDic));
            }
            else
            {
                item = new GoodsItem();
                item.Id = 0;
                item.TemplateID = data.mPid;

                equipTipsPanel.Active(new EquipTipsPanel.Parma(data, item, TipsOpenByUIType.CardDetails, item, false, mSuitNumCountDic));
            }
        }
    }

    /// <summary>
    /// 初始化装备背包
    /// </summary>
    void InitialEquipmentBag()
    {
        // Builds the bag split only while it is empty; RefreshInfo clears it first to force a
        // rebuild.
        if (mEquipmentModule.mEquipmentItemFromTypeDic.Count == 0)
        {
            mItemModule = ModuleManager.Instance.GetModule<ItemModule>();
            mEquipmentModule.mEquipmentAllList = mItemModule.GetItemListByType(EItemTypeID.Equip);
            for (int i = 0; i < mEquipmentModule.mEquipmentAllList.Count; i++)
            {
                //根据装备ID区分背包部位
                ItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(mEquipmentModule.mEquipmentAllList[i].TemplateID);

                // Each equip item goes into the list for its part type and also into the ALL list,
                // so ALL holds every equip item.
                EEquipmentType type = (EEquipmentType)proto.mPartType;

                List<ProtoMessage.GoodsItem> tList = null;

                if (!mEquipmentModule.mEquipmentItemFromTypeDic.TryGetValue(type, out tList))
                {
                    tList = new List<GoodsItem>();
                    mEquipmentModule.mEquipmentItemFromTypeDic.Add(type, tList);
                }

                tList.Add(mEquipmentModule.mEquipmentAllList[i]);

                List<ProtoMessage.GoodsItem> tAllList = null;
                if (!mEquipmentModule.mEquipmentItemFromTypeDic.TryGetValue(EEquipmentType.ALL, out tAllList))
                {
                    tAllList = new List<GoodsItem>();
                    mEquipmentModule.mEquipmentItemFromTypeDic.Add(EEquipmentType.ALL, tAllList);
                }

                tAllList.Add(mEquipmentModule.mEquipmentAllList[i]);
            }

        }
    }

    void IsEquipmentToPutOn()
    {
        // Rebuilt each time for slots 0..3; an empty slot passes template id 0 to
        // SelectHasEquipment.
        mIsShowRedDic.Clear();
        for (int i = 0; i < mEquipmentCount; i++)
        {
            if (!mHaveEquipmentItemDic.ContainsKey(i))
            {
                mIsShowRedDic.Add(i, mEquipmentModule.SelectHasEquipment(i, 0));
            }
            else
            {
                mIsShowRedDic.Add(i, mEquipmentModule.SelectHasEquipment(i, mHaveEquipmentItemDic[i].TemplateID));
            }
        }

        IsShowEquipRedPoint();
    }

    void IsShowEquipRedPoint()
    {
        for (int i = 0; i < mEquipmentCount; i++)
        {
            ShowEquipRedPoint(i);
        }
    }

    void ShowEquipRedPoint(int index)
    {
        if (mIsShowRedDic.ContainsKey(index))
        {
            if (mIsShowRedDic[index])
            {
                mRedPointList[index].gameObject.SetActive(true);
                // Moved to the last sibling so it is drawn above a slot cell added after it.
                mRedPointList[index].transform.SetAsLastSibling();
            }
            else
            {
                mRedPointList[index].gameObject.SetActive(false);
            }
        }
    }

    void RefreshInfo(Notification handler)
    {
        // Rebuilds the bag so put-on-all reads fresh amounts, then updates the red points.
        mIsRefresh = false;
        mEquipmentModule.mEquipmentItemFromTypeDic.Clear();
        InitialEquipmentBag();
        // During take-off-all, only the last expected refresh (count reaching zero) restarts
        // OnUpdate with mIsRefresh set, so the put-on phase sees the final bag; with 3 items taken
        // off, the third refresh triggers it.
        if (mIsUnfixAll)
        {
            mUnfixCount--;
            if (mUnfixCount == 0)
            {
                mIsStartUpdate = true;
                mIsRefresh = true;
                mIsUnfixAll = false;
            }
        }
        else
        {
            mIsRefresh = true;
        }
        
        IsEquipmentToPutOn();
    }

    #region ****************************** 监听按钮点击 ******************************
    void ButtonOnclick()
    {

        // The slot is found by the name of the object the event system last selected, so slot
        // objects must keep their equipmentPoint_N names.
        GameObject selectedObject = EventSystem.current.currentSelectedGameObject;

        CardEquipmentBagUIData data = new CardEquipmentBagUIData();

        switch (selectedObject.name)
        {
            // Slots 0..3 open the bag page filtered to their part type; slots 4 and 5 only show a
            // text tip.
            case "equipmentPoint_0":
                data.type = EEquipmentType.Weapon;
                data.isReplace = false;
                UIManager.ShowPage<CardEquipmentBagUI>(data);
                break;
            case "equipmentPoint_1":
                data.type = EEquipmentType.Clothes;
                data.isReplace = false;
                UIManager.ShowPage<CardEquipmentBagUI>(data);
                break;
            case "equipmentPoint_2":
                data.type = EEquipmentType.Gloves;
                data.isReplace = false;
                UIManager.ShowPage<CardEquipmentBagUI>(data);
                break;
            case "equipmentPoint_3":
                data.type = EEquipmentType.Shoe;
                data.isReplace = false;
                UIManager.ShowPage<CardEquipmentBagUI>(data);
                break;
            case "equipmentPoint_4":
                UIManager.Instance.ShowTextTip(Utilities.GetLanguage("general_031"));
                break;
            case "equipmentPoint_5":
                UIManager.Instance.ShowTextTip(Utilities.GetLanguage("general_031"));
                break;
            default:
                break;
        }

    }

    #endregion

    /// <summary>
    /// Passed to the connecting UI when a batch starts; it re-enables both buttons and turns the
    /// per-item sounds back on.
    /// </summary>
    void CloseConnecting()
    {
        mPutOnAllBtn.enabled = true;
        mUnfixAllBtn.enabled = true;
        mIsAudioAll = false;
    }

    IEnumerator DelayStart()
    {
        // Waits one frame before telling the tutorial to continue.
        yield return null;

        MessageController.Instance.SendNotification("TEACHING_START", false);
    }
}
