using LitJson;
using UnityEngine;

namespace PELROZO.SanXiao_Sand_Table{
    /// <summary>
    /// 消除状态
    /// </summary>
    public enum EPanelState
    {
        /// <summary>
        /// Values are explicit. The two PVP waiting states, 3 and 4, follow the three shared
        /// states.
        /// </summary>
        NoneStep=0, // 能量为0
        Battle=1,   // 能量>0且战斗未结束
        Play=2,     // 全自动表演
        
        PVPWaitBattle=3,    // PVP等待对方执行人工
        PVPWaitServerInfo=4,    // PVP等待服务器信息FeedBackAI
    }

    /// <summary>
    /// 消除物品触发类型
    /// </summary>
    public enum ESanXiaoItemTriggerType
    {
        None=0,
        BeHit=1,
        Step=2,
        DragIn=3,
        BeCompose=4,
    }
}
