/*
 * Sends shop, purchase, summon and hero-conversion requests, forwards their responses to listeners
 * as notifications, and keeps the card-draw red point in step with the free summon timers. Each
 * frame OnUpdate runs both timer checks, which compare the next free junior or senior summon time
 * with server time. A check that finds its timer reached while its free-used flag is set turns the
 * red point on, clears that flag and sets the matching delete flag. A frame where neither summon
 * is free turns the red point off if either delete flag is set, then clears both. "REQ_REDPOINT"
 * requests are answered straight from the two timers, ignoring the flags.
 */
using ProtoMessage;
using UnityEngine;

namespace PELROZO
{
    /// <summary>
    /// 商城模块逻辑
    /// </summary>
    public class ShopModule : BaseObject, IUpdate
    {
        /// <summary>
        /// 初级召唤已免费
        /// </summary>
        public bool mIsJuniorCallHero = false;
        /// <summary>
        /// 高级召唤已免费
        /// </summary>
        public bool mIsSeniorCallHero = false;
        /// <summary>
        /// 删除初级召唤红点
        /// </summary>
        public bool mIsDeleteJunior = true;
        /// <summary>
        /// 删除高级召唤红点
        /// </summary>
        public bool mIsDeleteSenior = true;
        /// <summary>
        /// 是否已注册更新
        /// </summary>
        public bool RegistedUpdate { get; set; }

        /// <summary>
        /// 构造方法
        /// </summary>
        public ShopModule()
        {
            AutoRegisterToModuleManager = true;
        }

        /// <summary>
        /// 倒计时更新
        /// </summary>
        /// <param name="deltaTime">帧间隔</param>
        public void OnUpdate(float deltaTime)
        {
            // Both checks run every frame before the test, so each can turn the red point on and
            // reset its own flags in the same frame.
            var isFreeJunior = JuniorCallFreeTimeUpdate();
            var isFreeSenior = SeniorCallFreeTimeUpdate();
            if (!isFreeJunior && !isFreeSenior)
            {
                // Both delete flags start true, so the first frame with neither summon free sends
                // one "off"; after that both stay false until a timer check sets one again, which
                // keeps this to one message per change.
                if (mIsDeleteSenior || mIsDeleteJunior)
                {
                    RedPointModule module = ModuleManager.Instance.GetModule<RedPointModule>();
                    module.SendIsShowRedPoint(EnumRedPointID.CardDraw, false);
                    mIsDeleteSenior = false;
                    mIsDeleteJunior = false;
                }
            }
        }


        /// <summary>
        /// 高级召唤免费时间更新
        /// </summary>
        private bool SeniorCallFreeTimeUpdate()
        {
            // Example: next free time 1000 and server time 1005 give -5, so the senior summon
            // counts as free; at server time 990 the result is 10 and it does not.
            var srchTurnOverFreeTimer = PlayerSelf.Instance.mNextSeniorCallFreeTime - Utilities.ServerTime;
            if (srchTurnOverFreeTimer <= 0)
            {
                // The red point is turned on once per setting of mIsSeniorCallHero; later frames
                // with the timer still reached just return true.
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

        /// <summary>
        /// 初级召唤免费时间更新
        /// </summary>
        private bool JuniorCallFreeTimeUpdate()
        {
            var juniorTurnOverFreeTimer = PlayerSelf.Instance.mNextJuniorCallFreeTime - Utilities.ServerTime;
            if (juniorTurnOverFreeTimer <= 0)
            {
                // Mirrors the senior check using the junior timer and the junior flags.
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

        /// <summary>
        /// 请求主界面红点状态
        /// </summary>
        /// <param name="handler"></param>
        private void IsRedPoint(Notification handler)
        {
            var juniorTurnOverFreeTimer = PlayerSelf.Instance.mNextJuniorCallFreeTime - Utilities.ServerTime;
            var srchTurnOverFreeTimer = PlayerSelf.Instance.mNextSeniorCallFreeTime - Utilities.ServerTime;

            RedPointModule module = ModuleManager.Instance.GetModule<RedPointModule>();
            // The red point is off only when both timers are still in the future; if either is
            // reached it is shown, whatever the flags hold.
            if (juniorTurnOverFreeTimer > 0 && srchTurnOverFreeTimer > 0)
            {

                module.SendIsShowRedPoint(EnumRedPointID.CardDraw, false);
            }
            else
            {
                module.SendIsShowRedPoint(EnumRedPointID.CardDraw, true);
            }
        }

        /// <summary>
        /// 模块加载时调用
        /// </summary>
        protected override void OnLoad()
        {
            base.OnLoad();
            // Each response type registered here is removed by proto ID in OnRelease.
            CommandManager.Register<Res_SC_OpenShopCmd>(ResShopData);
            CommandManager.Register<Res_SC_BuyMessageCMD>(ResBuyMessage);
            CommandManager.Register<Res_SC_CallHeroMessageCmd>(ResCallHeroMessage);
            CommandManager.Register<Res_SC_ReplaceHeroMessageCmd>(ResReplaceHero);
            MessageController.Instance.AddNotification("REQ_REDPOINT", IsRedPoint);
        }

        /// <summary>
        /// 模块释放时调用
        /// </summary>
        protected override void OnRelease()
        {
            base.OnRelease();
            CommandManager.UnRegister(Res_SC_OpenShopCmd.protoID);
            CommandManager.UnRegister(Res_SC_BuyMessageCMD.protoID);
            CommandManager.UnRegister(Res_SC_CallHeroMessageCmd.protoID);
            CommandManager.UnRegister(Res_SC_ReplaceHeroMessageCmd.protoID);
            MessageController.Instance.RemoveNotification("REQ_REDPOINT", IsRedPoint);
        }

        /// <summary>
        /// 请求打开商城
        /// </summary>
        /// <param name="shop">商城类型</param>
        /// <param name="isRefresh">是否刷新</param>
        public void ReqOpenShop(EShopType shop, bool isRefresh = false)
        {
            // Paired with the close in ResShopData.
            UIManager.OpenConnectingUI();
            var cmd = new Req_CS_OpenShopCMD();
            (cmd.data as Req_CS_OpenShop).ShopID = (int)shop;
            (cmd.data as Req_CS_OpenShop).Refresh = isRefresh;
            cmd.Send();
        }

        /// <summary>
        /// 请求购买商品
        /// </summary>
        /// <param name="id">商品ID</param>
        /// <param name="shop">商品类型</param>
        /// <param name="no">序号</param>
        public void ReqBuyMessage( int id,EShopType shop,int no)
        {
            // Paired with the close in ResBuyMessage.
            UIManager.OpenConnectingUI();
            var cmd = new Req_CS_BuyMessageCmd();
            (cmd.data as Req_CS_BuyMessage).Pid = id;
            (cmd.data as Req_CS_BuyMessage).ShopID = (int)shop;
            (cmd.data as Req_CS_BuyMessage).No = no;
            cmd.Send();
        }

        /// <summary>
        /// 请求召唤英雄
        /// </summary>
        /// <param name="callType">召唤类型</param>
        /// <param name="callTimes">召唤次数</param>
        /// <param name="itemId">使用物品ID</param>
        public void ReqCallHeroMessage(int callType, int callTimes, int itemId = 0)
        {
            // Unlike the shop and purchase requests, summon and conversion requests open no
            // connecting overlay.
            var cmd = new Req_CS_CallHeroMessageCmd();
            (cmd.data as Req_CS_CallHeroMessage).CallType = callType;
            (cmd.data as Req_CS_CallHeroMessage).CallTimes = callTimes;
            (cmd.data as Req_CS_CallHeroMessage).ItemID = itemId;
            cmd.Send();
        }

        /// <summary>
        /// 请求英雄转换
        /// </summary>
        /// <param name="cardId">转换卡片ID</param>
        /// <param name="oper">0:替换、1:放入灰烬工厂</param>
         public void ReqReplaceHero(long cardId, int oper)
        {
            var cmd = new Req_CS_ReplaceHeroMessageCmd();
            (cmd.data as Req_CS_ReplaceHeroMessage).CardID = cardId;
            (cmd.data as Req_CS_ReplaceHeroMessage).Oper = oper;
            cmd.Send();
        }

        /// <summary>
        /// 响应商城数据
        /// </summary>
        /// <param name="cmd">命令对象</param>
        private void ResShopData(Command cmd)
        {
            // Closed before the null check, so the overlay goes away even when the payload is not
            // a Res_SC_OpenShop.
            UIManager.CloseConnectingUI();
            var res = cmd.data as Res_SC_OpenShop;
            if (res != null)
            {
                // The whole response is passed as the notification body for listeners of
                // "GET_SHOP_DATA".
                MessageController.Instance.SendNotification("GET_SHOP_DATA", this, res);
            }
        }

        /// <summary>
        /// 响应购买商品
        /// </summary>
        /// <param name="cmd">命令对象</param>
        private void ResBuyMessage(Command cmd)
        {
            UIManager.CloseConnectingUI();
            var res = cmd.data as Res_SC_BuyMessage;
            // A nonzero ErrorCode only closes the overlay; no state notification or reward dialog
            // follows.
            if (res != null && res.ErrorCode == 0)
            {
                MessageController.Instance.SendNotification("UPDATE_SHOP_STATE", this, res);
                //打开奖励界面
                var list = new Google.Protobuf.Collections.RepeatedField<GoodsItem>();
                var item = new GoodsItem();
                // The reward takes two lookups: res.Pid selects the shop prototype, whose mItemId
                // selects the item prototype; the item's mPid becomes the template ID and the shop
                // prototype's mItemCount the amount, in a new single-item list per purchase.
                var prop = PrototypeManager.GetInstance().GetPrototype<ShopPropPrototype>(res.Pid);
                var proto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(prop.mItemId);
                item.TemplateID = proto.mPid;
                item.Amount = prop.mItemCount;
                list.Add(item);
                UIManager.ShowPage<RewardDialogUI>(new RewardDialogParam(list, null));
            }
        }

        /// <summary>
        /// 响应召唤英雄
        /// </summary>
        /// <param name="cmd">命令对象</param>
        private void ResCallHeroMessage(Command cmd)
        {
            var res = cmd.data as Res_SC_CallHeroMessage;
            if(res!=null)
            {
                // The summon result goes unchanged to "CALL_HERO" listeners; a payload of another
                // type is dropped.
                MessageController.Instance.SendNotification("CALL_HERO", this, res);
            }
        }

        /// <summary>
        /// 响应英雄转换
        /// </summary>
        /// <param name="cmd">命令对象</param>
        private void ResReplaceHero(Command cmd)
        {
            var res = cmd.data as Res_SC_ReplaceHeroMessage;
            if(res!=null)
            {
                // The conversion result goes unchanged to "REPLACE_HERO" listeners; a payload of
                // another type is dropped.
                MessageController.Instance.SendNotification("REPLACE_HERO", this, res);
            }
        }
    }
}
