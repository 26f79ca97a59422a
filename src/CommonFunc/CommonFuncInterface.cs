/*
 * Contract that a common UI panel implements to expose its GameObject and Transform, and to
 * receive notifications, close-button clicks, protocol commands and all-in-view updates.
 */
using UnityEngine;

namespace CommonFunc
{
    /// <summary>
    /// 通用界面功能接口
    /// </summary>
    public interface CommonFuncInterface
    {
        CommonFuncUtilities GetCommonFuncUtilities();
        void OnNotification(Notification notify);
        void OnClickCloseBtn();
        GameObject GetGameObject();
        Transform GetTransform();
        void OnCmd(int protoId, DataProcessCommand cmd);
        void OnUpdateAllInView(bool allInView);
    }
}
