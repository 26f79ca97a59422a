/*
 * Sends shop, purchase, recruit and replace requests and turns each reply into a notification,
 * showing an acquired-item page after a successful purchase. It also drives the CardDraw red point
 * from the player's next free junior and senior recruit times. On each call, SyncUpdate compares
 * both times against server time and uses the four public flags to switch the red point on once
 * when a flagged free recruit comes due, and off once when neither is due. A REQ_REDPOINT
 * notification, added in OnLoad and removed in OnRelease, recomputes the red point directly from
 * the same two times.
 */
using ProtoMessage;

using UnityEngine;

/**
 * @brief 商店类
 */ 
public class ShopModule : BaseObject, IUpdate
{
    /// <summary>
    /// When true, the next SyncUpdate that finds the junior free time reached shows the red point
    /// and clears this flag; the senior flag works the same way.
    /// </summary>
    public bool mIsJuniorCallHero = false;
    public bool mIsSeniorCallHero = false;
    /// <summary>
    /// Both start true, so the first SyncUpdate with neither free recruit due hides the red point.
    /// Each is set again whenever its due recruit shows the red point.
    /// </summary>
    public bool mIsDeleteJunior = true;
    public bool mIsDeleteSenior = true;
    /*
     * @brief 初始化函数
     */
    public ShopModule()
    {
        this.AutoRegisterToModuleManager = true;
    }

    public bool RegistedUpdate { set; get; }

    public void SyncUpdate(float deltaTime)
    {
        // Both checks run into locals before the test, so each timer can fire its own red point on
        // the same call.
        bool mIsJuniorCallHeroOk = JuniorCallFreeTimeUpdate();
        bool mIsSeniorCallHeroOk = SeniorCallFreeTimeUpdate();

        // Hides the red point only when neither recruit is free, and only once after each show,
        // since both delete flags are cleared afterwards.
        if (!mIsJuniorCallHeroOk && !mIsSeniorCallHeroOk)
        {
            if (mIsDeleteSenior || mIsDeleteJunior)
            {
                RedPointModule module = ModuleManager.Instance.GetModule<RedPointModule>();
                module.SendIsShowRedPoint(EnumRedPointID.CardDraw, false);
                mIsDeleteSenior = false;
                mIsDeleteJunior = false;
            }
        }
    }

    private bool SeniorCallFreeTimeUpdate()
    {
        // Time left until the senior free recruit. For example, a next free time of 1000 with
        // server time 1060 gives -60, which is ≤ 0, so the recruit counts as due.
        long retSec = PlayerSelf.Instance.mNextSeniorCallFreeTime - Utilities.ServerTime;
        if (retSec <= 0)
        {
            if (mIsSeniorCallHero)
            {
                RedPointModule module = ModuleManager.Instance.GetModule<RedPointModule>();
                module.SendIsShowRedPoint(EnumRedPointID.CardDraw, true);
                mIsSeniorCallHero = false;
                mIsDeleteSenior = true;
            }
            return true;
        }

        return false;
    }

    private bool JuniorCallFreeTimeUpdate()
    {
        // Same test for the junior timer; it returns true whenever the time has passed, even if no
        // red point was sent.
        long retMin = PlayerSelf.Instance.mNextJuniorCallFreeTime - Utilities.ServerTime;

        if (retMin <= 0)
        {
            if (mIsJuniorCallHero)
            {
                RedPointModule module = ModuleManager.Instance.GetModule<RedPointModule>();
                module.SendIsShowRedPoint(EnumRedPointID.CardDraw, true);
                mIsJuniorCallHero = false;
                mIsDeleteJunior = true;
            }
            return true;
        }

        return false;
    }


    private void IsRedPoint(Notification handler) 
    {
        long juniorCallFreeTime = PlayerSelf.Instance.mNextJuniorCallFreeTime - Utilities.ServerTime;
        long seniorCallFreeTime = PlayerSelf.Instance.mNextSeniorCallFreeTime - Utilities.ServerTime;
        RedPointModule module = ModuleManager.Instance.GetModule<RedPointModule>();
        // The red point is off only while both free times are still ahead; once either has passed,
        // it is on.
        if (juniorCallFreeTime > 0 && seniorCallFreeTime > 0)
        {
            module.SendIsShowRedPoint(EnumRedPointID.CardDraw, false);
        }
        else
        {
            module.SendIsShowRedPoint(EnumRedPointID.CardDraw, true);
        }
    }
    /*
     * @breif Load
     */
    protected override void OnLoad()
    {
        base.OnLoad();

        // 商店请求
        CommandManager.Register<Res_SC_OpenShopCmd>(this.ResShopData);

        // 购买请求
        CommandManager.Register<Res_SC_BuyMessageCMD>(this.ResBuyMessage);

        // 招募请求
        CommandManager.Register<Res_SC_CallHeroMessageCmd>(this.ResCallHeroMessage);

        // 替换请求
        CommandManager.Register<Res_SC_ReplaceHeroMessageCmd>(this.ResReplaceHero);

        // Paired with RemoveNotification in OnRelease, so the listener is dropped when the module
        // is released.
        MessageController.Instance.AddNotification("REQ_REDPOINT", IsRedPoint, false);

    }

    /*
     * @breif OnUnload
     */
    protected override void OnRelease()
    {
        base.OnRelease();
        MessageController.Instance.RemoveNotification("REQ_REDPOINT", IsRedPoint);
    }

    /*
     * @brief 打开商店(请求)
     */ 
    public void ReqOpenShop(EShopType shop, bool isRefresh = false)
    {
        // The shop enum is sent as its int value in ShopID, with the refresh flag passed through
        // as is.
        Req_CS_OpenShopCMD msg = new Req_CS_OpenShopCMD();
        (msg.data as Req_CS_OpenShop).ShopID = (int)shop;
        (msg.data as Req_CS_OpenShop).Refresh = isRefresh;

        msg.Send();
    }

    /*
     * @brief 购买道具(请求)
     */ 
    public void ReqBuyMessage(int id, EShopType shop, int no)
    {
        Req_CS_BuyMessageCmd msg = new Req_CS_BuyMessageCmd();
        (msg.data as Req_CS_BuyMessage).Pid = id;
        (msg.data as Req_CS_BuyMessage).ShopID = (int)shop;
        (msg.data as Req_CS_BuyMessage).No = no;

        msg.Send();
    }

    /*
     * @brief 招募(请求)
     */ 
    public void ReqCallHeroMessage(int callType, int callTimes,int itemId)
    {
        Req_CS_CallHeroMessageCmd msg = new Req_CS_CallHeroMessageCmd();
        (msg.data as Req_CS_CallHeroMessage).CallType = callType;
        (msg.data as Req_CS_CallHeroMessage).CallTimes = callTimes;
        (msg.data as Req_CS_CallHeroMessage).ItemID = itemId;

        msg.Send();
    }

    /*
     * @brief 替代 （请求）
     */
    public void ReqReplaceHero(long cardId, int oper)
    {
        Req_CS_ReplaceHeroMessageCmd msg = new Req_CS_ReplaceHeroMessageCmd();
        (msg.data as Req_CS_ReplaceHeroMessage).CardID = cardId;
        (msg.data as Req_CS_ReplaceHeroMessage).Oper = oper;

        msg.Send();
    }

    /*
     * @brief -服务器返回-打开商店
     */ 
    private void ResShopData(Command cmd)
    {
        Res_SC_OpenShop res = cmd.data as Res_SC_OpenShop;

        if (res != null)
        {
            MessageController.Instance.SendNotification("GET_SHOP_DATA", this, res);
        }
    }

    /*
     * @brief -服务器返回-购买道具
     */ 
    private void ResBuyMessage(Command cmd)
    {
        Res_SC_BuyMessage res = cmd.data as Res_SC_BuyMessage;

        if (res != null)
        {
            // Only ErrorCode 0 updates the shop and shows the acquired page; other codes do
            // nothing here.
            if (res.ErrorCode == 0)
            {
                MessageController.Instance.SendNotification("UPDATE_SHOP_STATE", this, res);
                Google.Protobuf.Collections.RepeatedField<GoodsItem> list = new Google.Protobuf.Collections.RepeatedField<GoodsItem>();
                GoodsItem item = new GoodsItem();
                // The item and amount shown come from configuration for the bought shop entry
                // (res.Pid), not from the reply, so the page lists exactly one configured item.
                ShopPropPrototype pro = PrototypeManager.GetInstance().GetPrototype<ShopPropPrototype>(res.Pid);
                ItemPrototype itemPro = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(pro.mItemId);
                item.TemplateID = itemPro.mPid;
                item.Amount = pro.mItemCount;
                list.Add(item);
                UIManager.ShowPage<ItemAcquiredUI>(new ItemAcquireUIParam() 
                { 
                    GoodsItemList=list,
                    Type=0
                });
            }
        }
    }

    /*
     * @brief -服务器返回-招募成功
     */ 
    private void ResCallHeroMessage(Command cmd)
    {
        Res_SC_CallHeroMessage res = cmd.data as Res_SC_CallHeroMessage;

        if (res != null)
        {
            // Forwards the whole reply; listeners of CALL_HERO read the recruit results from it.
            MessageController.Instance.SendNotification("CALL_HERO", this, res);
        }
    }

    /*
     * @brief -服务器返回-替代成功
     */ 
    private void ResReplaceHero(Command cmd)
    {
        Res_SC_ReplaceHeroMessage res = cmd.data as Res_SC_ReplaceHeroMessage;

        if (res != null)
        {
            // Forwards only non-null replies, with the whole reply as the payload.
            MessageController.Instance.SendNotification("REPLACE_HERO", this, res);
        }
    }
}
