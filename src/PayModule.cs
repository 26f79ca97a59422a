/*
 * Runs in-app purchases through the game server and Google billing. ReqChargeMessage remembers the
 * item pid, asks the server for an order and opens a connecting UI. The server's charge reply
 * starts a Google purchase with the returned order and product IDs, and ReqBuyResultMessage sends
 * the purchase data and signature back. The buy result closes the connecting UI, broadcasts
 * BUY_RESULT_MESSAGE on success, reports revenue for the remembered item and removes the cached
 * order. The module also collects the server's charge item list and, on a month card activity
 * notification, copies both month card end times to PlayerSelf.
 */
using Google.Protobuf.Collections;
using ProtoMessage;
using System.Collections.Generic;

public class PayModule : BaseObject
{
    /// <summary>
    /// Grows with each charge info reply; OnRelease clears it and sets it to null.
    /// </summary>
    public List<ChargeItem> mChargeInfoList;
    /// <summary>
    /// Pid of the item last sent for ordering; zero means no revenue report is pending.
    /// </summary>
    public int mLastItemPid;
    public static string BUY_RESULT_MESSAGE = "BUY_RESULT_MESSAGE";

    public PayModule()
    {
        AutoRegisterToModuleManager = true;
        this.mChargeInfoList = new List<ChargeItem>();
    }

    protected override void OnLoad()
    {
        base.OnLoad();
        CommandManager.Register<Res_CS_ChargeMessageCmd>(new CommandManager.CommandHandler(this.ResChargeMessage));
        CommandManager.Register<Res_CS_BuyResultMessageCmd>(new CommandManager.CommandHandler(this.ResBuyResultMessage));
        CommandManager.Register<Res_ChargeInfoCmd>(new CommandManager.CommandHandler(this.ResChargeInfo));
        AddNotification("ACTIVITY_GET_MONTH_CARD");
    }

    protected override void OnNotification(Notification notify)
    {
        base.OnNotification(notify);
        if (notify.Name == "ACTIVITY_GET_MONTH_CARD")
        {
            // Each card type is read separately and copied only when its MonthCardInfo is present,
            // so a missing one leaves the earlier end time in place.
            MonthCardInfo monthCardInfo = ModuleManager.Instance.GetModule<PELROZO.ActivityModule>().GetNormalActivityData(PELROZO.ActivityEnum.SmallMonthCard).MonthCardInfo;
            if (monthCardInfo != null)
            {
                PlayerSelf.Instance.mSmallMonthCardTime = monthCardInfo.CardEndTime;
            }
            MonthCardInfo monthCardInfo2 = ModuleManager.Instance.GetModule<PELROZO.ActivityModule>().GetNormalActivityData(PELROZO.ActivityEnum.BigMonthCard).MonthCardInfo;
            if (monthCardInfo2 != null)
            {
                PlayerSelf.Instance.mBigMonthCardTime = monthCardInfo2.CardEndTime;
            }
        }
    }

    protected override void OnRelease()
    {
        base.OnRelease();
        this.mChargeInfoList.Clear();
        this.mChargeInfoList = null;
        // Handlers are removed by proto ID, matching the three command types registered in OnLoad.
        CommandManager.UnRegister(Res_CS_ChargeMessageCmd.protoID);
        CommandManager.UnRegister(Res_CS_BuyResultMessageCmd.protoID);
        CommandManager.UnRegister(Res_ChargeInfoCmd.protoID);
        RemoveNotification("ACTIVITY_GET_MONTH_CARD");
    }

    private void ResBuyResultMessage(Command cmd)
    {
        // Closed before the payload is checked, so the overlay opened by ReqChargeMessage goes
        // away even on a failed or empty reply.
        UIManager.CloseConnectingUI();
        Res_CS_BuyResultMessage data = cmd.data as Res_CS_BuyResultMessage;
        if (data != null)
        {
            if (data.Success)
            {
                MessageController.Instance.SendNotification(BUY_RESULT_MESSAGE, this, data);
                if (this.mLastItemPid > 0)
                {
                    ChargePrototype prototype = PrototypeManager.GetInstance().GetPrototype<ChargePrototype>(this.mLastItemPid, true);
                    if (prototype != null)
                    {
                        MyGameEventSDKHelper.ShouRuZhuiZong(prototype.mItemId.ToString(), Utilities.GetLanguage(prototype.mEnName), prototype.mConsumeCount);
                    }
                    // Cleared after one report, so a later success without a new order is not
                    // reported again for the same item.
                    this.mLastItemPid = 0;
                }
            }
            // The cached order is removed whether or not the purchase succeeded, keyed by the
            // platform order as a string.
            Google_Order_Cache.GetInstance().DeletCache(data.PlatformOrder.ToString());
        }
    }

    private void ResChargeInfo(Command cmd)
    {
        Res_ChargeInfo data = cmd.data as Res_ChargeInfo;
        if (data != null)
        {
            // AddRange appends without removing earlier entries, so repeated replies accumulate
            // items.
            this.mChargeInfoList.AddRange(data.ChargeItem);
        }
    }

    private void ResChargeMessage(Command cmd)
    {
        Res_CS_ChargeMessage data = cmd.data as Res_CS_ChargeMessage;
        if (data != null)
        {
            Google_InApp_billing.Instatce.Pay(data.AppOrderId, data.ProductId);
        }
    }

    public void ReqBuyResultMessage(long cpOrder, string datasignature, string purchasedata)
    {
        Command command = new Req_CS_BuyResultMessageCmd();
        (command.data as Req_CS_BuyResultMessage).AppOrderId = cpOrder;
        (command.data as Req_CS_BuyResultMessage).Datasignature = datasignature;
        (command.data as Req_CS_BuyResultMessage).Purchasedata = purchasedata;
        command.Send();
    }

    public void ReqChargeMessage(int pid)
    {
        PlatformEnum pc = PlatformEnum.Pc;
        // The value sent as Platform is Android, since the Pc value is overwritten at once.
        pc = PlatformEnum.Android;
        this.mLastItemPid = pid;
        Command command = new Req_CS_ChargeMessageCmd();
        (command.data as Req_CS_ChargeMessage).Pid = this.mLastItemPid;
        (command.data as Req_CS_ChargeMessage).Platform = pc;
        command.Send();
        // Opened after the request is sent and closed in ResBuyResultMessage.
        UIManager.OpenConnectingUI(false, null, false);
    }
}
