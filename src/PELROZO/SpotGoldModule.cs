/*
 * Caches the server's last-known state for three gold claims (free, basic, senior) and a refresh
 * time. A REQ_REDPOINT notification triggers a view request. The view reply overwrites all four
 * values, broadcasts GET_SPOTGOLD_INFO and refreshes the red point. A successful claim reply
 * updates the time, clears the flag for the claimed type, shows a reward dialog and broadcasts
 * UPDATE_SPOTGOLD_TIME. Each request opens the connecting indicator, and the matching reply closes
 * it. OnRelease removes exactly the handlers and notification that OnLoad added.
 */
using Google.Protobuf.Collections;
using ProtoMessage;
using System.Diagnostics;

namespace PELROZO
{
    public class SpotGoldModule:BaseObject
    {
        /// <summary>
        /// DebuggerBrowsableState.Never hides these backing fields from debugger variable windows,
        /// so only the properties below appear there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long mSpotGoldTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool mIsFreeSpot;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool mIsBasicSpot;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool mIsSeniorSpot;
        /// <summary>
        /// The private setters mean these values change only through the two response handlers in
        /// this class.
        /// </summary>
        public long SpotGoldTime
        {
            get
            {
                return mSpotGoldTime;
            }
            private set
            {
                mSpotGoldTime = value;
            }
        }
        public bool IsFreeSpot
        {
            get
            {
                return mIsFreeSpot;
            }
            private set
            {
                mIsFreeSpot = value;
            }
        }
        public bool IsBasicSpot
        {
            get
            {
                return mIsBasicSpot;
            }
            private set
            {
                mIsBasicSpot = value;
            }
        }
        public bool IsSeniorSpot
        {
            get
            {
                return mIsSeniorSpot;
            }
            private set
            {
                mIsSeniorSpot = value;
            }
        }

        public SpotGoldModule()
        {
            AutoRegisterToModuleManager = true;
        }

        protected override void OnLoad()
        {
            base.OnLoad();
            CommandManager.Register<Res_SpotGoldViewCmd>(onResSpotGoldView);
            CommandManager.Register<Res_SpotGoldCMD>(onResSpotGold);
            // isRedPoint ignores the notification's content and just asks the server for fresh
            // claim state.
            MessageController.Instance.AddNotification("REQ_REDPOINT", isRedPoint);
        }

        protected override void OnRelease()
        {
            base.OnRelease();
            // Unregisters by protoID the same two command types that OnLoad registered by type.
            CommandManager.UnRegister(Res_SpotGoldViewCmd.protoID);
            CommandManager.UnRegister(Res_SpotGoldCMD.protoID);
            MessageController.Instance.RemoveNotification("REQ_REDPOINT", isRedPoint);

        }

        private void isRedPoint(Notification handler)
        {
            ReqSpotGoldView();
        }

        private void changeRedState()
        {
            var module = ModuleManager.Instance.GetModule<RedPointModule>();
            // Only IsFreeSpot drives the red point, so basic or senior claims being available
            // never light it.
            module.SendIsShowRedPoint(EnumRedPointID.SpotGold, IsFreeSpot);
        }
        #region Request
        public void ReqSpotGoldView()
        {
            Req_SpotGoldViewCMD cmd = new Req_SpotGoldViewCMD();
            cmd.Send();
            // The indicator stays open until onResSpotGoldView closes it.
            UIManager.OpenConnectingUI();
        }
        public void ReqSpotGold(SpotTypeEnum type)
        {
            Req_SpotGoldCMD cmd = new Req_SpotGoldCMD();
            (cmd.data as Req_SpotGold).Type = type;
            cmd.Send();
            // Closed by onResSpotGold, which closes it even when the claim fails.
            UIManager.OpenConnectingUI();
        }
        #endregion

        #region Response
        private void onResSpotGoldView(Command cmd)
        {
            UIManager.CloseConnectingUI();
            Res_SpotGoldView msg = cmd.data as Res_SpotGoldView;
            // All four cached values are replaced from the reply before listeners hear
            // GET_SPOTGOLD_INFO, so they read the new state.
            SpotGoldTime = msg.RefershTime;
            IsFreeSpot = msg.IsFreeSpot;
            IsBasicSpot = msg.IsBasicSpot;
            IsSeniorSpot = msg.IsSeniorSpot;
            
            MessageController.Instance.SendNotification("GET_SPOTGOLD_INFO", this);
            changeRedState();
        }
        private void onResSpotGold(Command cmd)
        {
            UIManager.CloseConnectingUI();
            Res_SpotGold msg = cmd.data as Res_SpotGold;
            // A nonzero code changes no cached state and shows no dialog; only the indicator is
            // closed.
            if (msg.Code == 0)
            {
                SpotGoldTime = msg.Time;
                // Claiming Basic, for example, clears only IsBasicSpot, so the red point (tied to
                // IsFreeSpot) is unaffected.
                switch (msg.Type)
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
                    default:
                        break;
                }
                RepeatedField<GoodsItem> newAward = new RepeatedField<GoodsItem>();
                GoodsItem goodsItem = new GoodsItem();
                // The dialog is given one item built here, template ID 1, with the amount taken
                // from msg.Gold.
                goodsItem.TemplateID = 1;
                goodsItem.Amount = msg.Gold;
                newAward.Add(goodsItem);

                UIManager.ShowPage<RewardDialogUI>(new RewardDialogParam(newAward));
                MessageController.Instance.SendNotification("UPDATE_SPOTGOLD_TIME", this);
                changeRedState();
            }
        }

        #endregion

    }
}
