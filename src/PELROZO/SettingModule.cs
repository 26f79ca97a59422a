/*
 * Handles the settings screen's server traffic: changing the head icon, redeeming a gift code and
 * binding a Facebook login to an SDK account, plus the settings red point. OnLoad registers the
 * three response handlers and a "REQ_REDPOINT" listener, and OnRelease removes the same four and
 * empties the bind reward list. Binding runs BindFb, then the Facebook login callback, then
 * ReqBindSdkUser, and ResBindSdkUse closes the connecting overlay when the server answers. Results
 * come back only through the registered handlers, never from the request methods.
 */
using System.Collections.Generic;
using ProtoMessage;
using UnityEngine;

namespace PELROZO
{
    /// <summary>
    /// 设置模块逻辑
    /// </summary>
    public class SettingModule : BaseObject
    {
        /// <summary>
        /// 玩家头像红点提示
        /// </summary> 
        public bool PlayerIconRedPoint { get; private set; }
        /// <summary>
        /// 绑定奖励物品列表
        /// </summary>
        private Google.Protobuf.Collections.RepeatedField<GoodsItem> bindRewardList;

        /// <summary>
        /// 构造方法
        /// </summary>
        public SettingModule()
        {
            // Created once and reused by every bind response, which clears it before adding the
            // new reward.
            bindRewardList = new Google.Protobuf.Collections.RepeatedField<GoodsItem>();
            AutoRegisterToModuleManager = true;
        }

        /// <summary>
        /// 模块加载时调用
        /// </summary>
        protected override void OnLoad()
        {
            base.OnLoad();
            CommandManager.Register<Res_ChangeHeadMessageCmd>(OnChangeHead);
            CommandManager.Register<Res_SC_GiftCodeExchangeCmd>(ResGiftCodeExchange);
            CommandManager.Register<Res_CS_BindSDKUserCmd>(ResBindSdkUse);
            // Any sender of "REQ_REDPOINT" makes this module resend its settings red point state
            // through IsRedPoint.
            MessageController.Instance.AddNotification("REQ_REDPOINT", IsRedPoint);
        }

        /// <summary>
        /// 模块释放时调用
        /// </summary>
        protected override void OnRelease()
        {
            base.OnRelease();
            // The null check lets release run again after the list was already cleared and
            // dropped.
            if (bindRewardList != null)
            {
                bindRewardList.Clear();
                bindRewardList = null;
            }
            // Unregistration goes by proto ID, so each line has to match a response type
            // registered in OnLoad.
            CommandManager.UnRegister(Res_ChangeHeadMessageCmd.protoID);
            CommandManager.UnRegister(Res_SC_GiftCodeExchangeCmd.protoID);
            CommandManager.UnRegister(Res_CS_BindSDKUserCmd.protoID);
            MessageController.Instance.RemoveNotification("REQ_REDPOINT", IsRedPoint);
        }

        /// <summary>
        /// 请求更换头像
        /// </summary>
        /// <param name="headId">头像ID</param> 
        public void ReqChangeHead(int headId)
        {
            var cmd = new Req_ChangeHeadMessageCmd();
            (cmd.data as Req_ChangeHeadMessage).HeadItemTemplateID = headId;
            cmd.Send();
        }

        /// <summary>
        /// 请求礼包码兑换
        /// </summary>
        /// <param name="giftCode">礼包码字符串</param>
        public void ReqGiftCodeExchange(string giftCode)
        {
            var cmd = new Req_CS_GiftCodeExchangeCmd();
            (cmd.data as Req_CS_GiftCodeExchange).GiftCode = giftCode;
            cmd.Send();
        }

        /// <summary>
        /// 请求绑定SDK账户
        /// </summary>
        /// <param name="id">用户ID</param>
        private void ReqBindSdkUser(string id)
        {
            // The overlay opened here stays up until ResBindSdkUse closes it.
            UIManager.OpenConnectingUI();
            var cmd = new Req_CS_BindSDKUserCmd();
            (cmd.data as Req_CS_BindSDKUser).UserID = id;
            cmd.Send();
        }

        /// <summary>
        /// 响应更换头像
        /// </summary>  
        private void OnChangeHead(Command cmd)
        {
            var res = cmd.data as Res_ChangeHeadMessage;
            // The server's returned head ID becomes the local value, and "UPDATE_HEAD" then tells
            // listeners to refresh.
            PlayerSelf.Instance.RoleHeadId = res.HeadItemTemplateID;
            MessageController.Instance.SendNotification("UPDATE_HEAD", this, null);
        }


        /// <summary>
        /// 响应礼包码兑换返回
        /// </summary>
        /// <param name="cmd">命令对象</param>
        private void ResGiftCodeExchange(Command cmd)
        {
            var res = cmd.data as Res_SC_GiftCodeExchange;
            // Only ErrorID 0 produces feedback; any other value leaves the player with no tip from
            // this handler.
            if (res.ErrorID == 0)
            {
                Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("shezhi_027"));
            }
        }

        /// <summary>
        /// 响应SDK账号绑定
        /// </summary>
        /// <param name="cmd">命令对象</param>
        private void ResBindSdkUse(Command cmd)
        {
            // Closed before the result is checked, so it goes away on failure as well as on
            // success.
            UIManager.CloseConnectingUI();
            bindRewardList.Clear();
            var res = cmd.data as Res_CS_BindSDKUser;
            if (res.Code == 0)
            {
                var map = new Dictionary<string, object>();
                map.Add("accountId", res.UserID);
                // The account ID is stored from the response's UserID under the "accountId" key,
                // and the login type is switched to FacebookAndroid before "BIND_FB" is broadcast.
                LoginData.Instance().SetAccountID(map);
                LoginData.Instance().SetLoginType(LoginType.FacebookAndroid);
                MessageController.Instance.SendNotification("BIND_FB", this, null);

                var item = new GoodsItem();
                // The reward dialog shows one item of template 2 whose amount is the response's
                // Diamonds count.
                item.TemplateID = 2;
                item.Amount = res.Diamonds;
                bindRewardList.Add(item);
                UIManager.ShowPage<RewardDialogUI>(new RewardDialogParam(bindRewardList, null));
            }
            else
            {
                Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("shezhi_041"));
            }
        }

        /// <summary>
        /// 绑定Facebook账号
        /// </summary>
        public void BindFb()
        {
            MyFaceBook.FBLogin(OnFBLoginSucced, OnFBLoginFaild);
        }

        /// <summary>
        /// FB登陆成功
        /// </summary>
        /// <param name="token">token</param>
        private void OnFBLoginSucced(Facebook.Unity.AccessToken token)
        {
            // The Facebook user ID from the access token is what the server receives as the SDK
            // user ID.
            ReqBindSdkUser(token.UserId);
        }

        /// <summary>
        /// FB登陆失败
        /// </summary>
        /// <param name="isCancel">是否为玩家取消</param>
        /// <param name="errorInfo">取消原因</param>
        private void OnFBLoginFaild(bool isCancel, string errorInfo)
        {
            // Cancellation and errors show the same tip; neither argument is read.
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("shezhi_040"));
        }

        #region 玩家头像红点提示

        /// <summary>
        /// 设置玩家头像红点提示是否显示
        /// </summary>
        /// <param name="isShow">是否显示</param>
        public void SetPlayerIconRedPoint(bool isShow)
        {
            PlayerIconRedPoint = isShow;
            // The property keeps the caller's value, while the state sent also turns on when the
            // login type is -1: with isShow false and login type -1 the property stays false but
            // true is sent.
            isShow = (PlayerIconRedPoint || LoginData.Instance().GetLoginType() == -1);
            RedPointModule module = ModuleManager.Instance.GetModule<RedPointModule>();
            module.SendIsShowRedPoint(EnumRedPointID.Setting, isShow);
        }

        /// <summary>
        /// 请求红点
        /// </summary>
        /// <param name="handler">通知参数</param>
        private void IsRedPoint(Notification handler)
        {
            // Resends the stored flag, so the login-type check is evaluated again on each request.
            SetPlayerIconRedPoint(PlayerIconRedPoint);
        }

        #endregion
    }
}
