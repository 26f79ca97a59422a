using System;
using Google.Protobuf.Collections;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

public class SpotGoldModule : BaseObject
{
    public SpotGoldModule()
    {
        AutoRegisterToModuleManager = true;
    }

    /// <summary>
    /// Replaced by RefershTime from each view reply and by Time from each successful spot reply;
    /// nothing else in this class sets it.
    /// </summary>
    public long SpotGoldTime { get; private set; }

    /// <summary>
    /// The three flags are copied from each view reply, and a successful spot clears only the flag
    /// of the type just spent, so within this class they return to true only through the next view
    /// reply.
    /// </summary>
    public bool IsFreeSpot { get; private set; }

    public bool IsBasicSpot { get; private set; }

    public bool IsSeniorSpot { get; private set; }

    protected override void OnLoad()
    {
        base.OnLoad();

        CommandManager.Register<Res_SpotGoldViewCmd>(onResSpotGoldView);
        CommandManager.Register<Res_SpotGoldCMD>(onResSpotGold);
        // A red-point refresh computes nothing locally: it asks the server for the view, and
        // onResSpotGoldView recomputes the red point from the reply.
        MessageController.Instance.AddNotification("REQ_REDPOINT", isRedPoint, false);
    }

    private void isRedPoint(Notification handler)
    {
        ReqSpotGoldView();
    }
    private void changeRedState()
    {
        var redModule = ModuleManager.Instance.GetModule<RedPointModule>();
        // Only the free flag drives the red point; basic and senior availability never show it.
        redModule.SendIsShowRedPoint(EnumRedPointID.SpotGold, IsFreeSpot);
    }


    public void ReqSpotGoldView()
    {
        var cmd = new Req_SpotGoldViewCMD();
        cmd.Send();
    }

    public void ReqSpotGold(SpotTypeEnum type)
    {
        // The request body is reached by casting cmd.data, so the command's data must be a
        // Req_SpotGold.
        var cmd = new Req_SpotGoldCMD();
        (cmd.data as Req_SpotGold).Type = type;
        cmd.Send();
    }

    private void onResSpotGoldView(Command cmd)
    {
        var res = cmd.data as Res_SpotGoldView;
        SpotGoldTime = res.RefershTime;
        IsFreeSpot = res.IsFreeSpot;
        IsBasicSpot = res.IsBasicSpot;
        IsSeniorSpot = res.IsSeniorSpot;
        // Listeners are notified before the red point changes and can read the new values through
        // the public getters.
        MessageController.Instance.SendNotification("GET_SPOTGOLD_INFO", this, null);
        changeRedState();
    }

    private void onResSpotGold(Command cmd)
    {
        var res = cmd.data as Res_SpotGold;
        // Any non-zero code leaves all state unchanged and shows nothing.
        if (res.Code == 0)
        {
            SpotGoldTime = res.Time;
            // A type outside the three cases updates only SpotGoldTime.
            switch (res.Type)
            {
                case SpotTypeEnum.Free:
                    IsFreeSpot = false;
                    break;
                case SpotTypeEnum.Basic:
                    IsBasicSpot = false;
                    break;
                case SpotTypeEnum.Senior:
                    IsSeniorSpot = false;
                    break;
            }
            // Builds a one-item reward list of res.Gold units of template 1 for the acquired-items
            // page; for example, Gold 500 shows one entry with Amount 500.
            RepeatedField<GoodsItem> itemRepeatedField = new RepeatedField<GoodsItem>();
            GoodsItem goodsItem = new GoodsItem();
            goodsItem.TemplateID = 1;
            goodsItem.Amount = res.Gold;
            itemRepeatedField.Add(goodsItem);
            UIManager.ShowPage<ItemAcquiredUI>(new ItemAcquireUIParam() { GoodsItemList = itemRepeatedField, Type = GetWayType.Exploration1 });
            MessageController.Instance.SendNotification("UPDATE_SPOTGOLD_TIME", this, null);
            changeRedState();
        }
    }
}
