/*
 * Tracks which player actions are blocked while inside a dungeon. Entering a dungeon rebuilds a
 * table of restriction entries keyed by type, and leaving clears it, so outside a dungeon every
 * query returns false. Callers ask by restriction type, by UI or panel id, or by protocol key. The
 * id and key queries find the entry that lists the value and pass its type to the type query. The
 * type query asks that entry's reason object whether it currently applies and returns the entry's
 * description through the ref argument.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class ForbidModule : BaseObject
{
    /// <summary>
    /// Every notification name this module publishes starts with this prefix, so FORBID_UPDATE
    /// becomes FORBID_MODULE_FORBID_UPDATE; the prefix is declared first so it is already set when
    /// FORBID_UPDATE is initialized.
    /// </summary>
    static string notifPrefix = "FORBID_MODULE_";

    public static string FORBID_UPDATE = notifPrefix + "FORBID_UPDATE";

    public ForbidModule()
        : base()
    {
        this.AutoRegisterToModuleManager = true;
    }

    /// <summary>
    /// Holds one entry per restriction type; it is filled only by setForbidInFuben and emptied on
    /// leaving a dungeon, so its contents follow the player's dungeon state.
    /// </summary>
    Dictionary<ForbidInfoType,ForbidInfo> forbidDic=new Dictionary<ForbidInfoType,ForbidInfo>();

    protected override void OnLoad()
    {
        base.OnLoad();
        // Both scene notifications are needed for the table to follow the dungeon state; any other
        // notification reaching the handler is only logged.
        AddNotification(SceneManager.ENTER_DUNGEON);
        AddNotification(SceneManager.LEAVE_DUNGEON);
        
    }

    

    protected override void OnNotification(Notification notify)
    {
        if (notify.Name == SceneManager.ENTER_DUNGEON)
        {
            setForbidInFuben();
        }
        else if (notify.Name == SceneManager.LEAVE_DUNGEON)
        {
            clearForbidInfo();
        }
        else
        {
            GameDebug.LogError("没有识别的消息notify.Name:{0}",notify.Name);
        }
    }

    /// <summary>
    /// 是否禁用此类型操作
    /// </summary>
    /// <param name="type"></param>
    /// <param name="forbidDesc"></param>
    /// <returns></returns>
    public bool IsForbidType(ForbidInfoType type, ref string forbidDesc)
    {
        // The description is reset first so callers get an empty string whenever the answer is
        // false, including when the type has no entry.
        forbidDesc = string.Empty;
        if (forbidDic.ContainsKey(type))
        {
            ForbidInfo info = forbidDic[type];
            // An entry without a reason is logged and treated as not forbidden.
            if (info.forbidReason != null)
            {
                if (info.forbidReason.IsForbid())
                {
                    forbidDesc = info.forbidDesc;
                    return true;
                }
            }
            else
            {
                GameDebug.LogError("没有forbid reason! type:{0}",type);
            }
        }
        return false;
    }
    /// <summary>
    /// 是否禁用此界面id
    /// </summary>
    /// <param name="uiOrPanelId"></param>
    /// <param name="forbidDes"></param>
    /// <returns></returns>
    public bool IsForbidUI(int uiOrPanelId, ref string forbidDes)
    {
        foreach (var item in forbidDic)
        {
                ForbidInfo info = item.Value;
            // Dictionary order decides which entry answers: the first entry listing the id settles
            // the result, and later entries that also list it are not consulted.
            if (info.isNeedCheckUIOrPanel(uiOrPanelId))
            {
                
                return IsForbidType(item.Key, ref forbidDes);
            }
        }
        return false;
    }
    /// <summary>
    /// 是否禁用此协议
    /// </summary>
    /// <param name="protoKey"></param>
    /// <param name="forbidDes"></param>
    /// <returns></returns>
    public bool IsForbidCmd(int protoKey, ref string forbidDes)
    {
        foreach (var item in forbidDic)
        {
            ForbidInfo info = item.Value;
            if (info.isNeedCheckCmd(protoKey))
            {
                return IsForbidType(item.Key, ref forbidDes);
            }
        }
        return false;
    }

    #region set and clear 
    void setForbidInFuben()
    {
        // Cleared first so entering a dungeon again without a leave notification does not trip the
        // duplicate check in addForbidInfo.
        forbidDic.Clear();
        addForbidInfo(new MapForbidInfo());
        addForbidInfo(new ExitFubenNotUseQuitBtnForbidInfo());
    }

    void addForbidInfo(ForbidInfo forbidInfo)
    {
        // Values equal to NULL.Instance are ignored, and a second entry for a type already present
        // is logged and dropped, so the first one stays.
        if ((object)forbidInfo != NULL.Instance)
        {
            if (!forbidDic.ContainsKey(forbidInfo.type))
            {
                forbidDic.Add(forbidInfo.type, forbidInfo);
            }
            else
            {
                GameDebug.LogError("重复添加forbid信息, type:{0}",forbidInfo.type);
            }
        }
    }

    void clearForbidInfo()
    {
        forbidDic.Clear();
    }
    #endregion

    #region inner class

    public class ForbidReason 
    {
        public string desc;
        public ForbidReason()
        { 
          
        }
        /// <summary>
        /// The base reason returns false; subclasses override this to decide when their restriction
        /// is active.
        /// </summary>
        public virtual bool IsForbid()
        {
            return false;
        }
    }

    public class ForbidReason_InFuben:ForbidReason
    {
        public ForbidReason_InFuben()
        {
            desc = "副本内禁用";
        }

        public override bool IsForbid()
        {
            return false;
        }
    }
     

   
    public enum ForbidInfoType
    { 
        Map,//地图相关
        ExitFubenNotUseQuitBtn,
    }
        
    public class ForbidInfo
    {
        public ForbidInfoType type;//限制类型
        public List<int> UIAndPanelToCheckList;//关联的界面、面板ID
        public List<int> cmdNumToCheckList;//关联的协议
        public string forbidDesc;//不可操作描述
        public ForbidReason forbidReason;//原因

        public ForbidInfo()
        { 
            
        }
        /// <summary>
        /// 是否需要检测此界面
        /// </summary>
        /// <param name="uiOrPanelId"></param>
        /// <returns></returns>
        public bool isNeedCheckUIOrPanel(int uiOrPanelId)
        {
            // A null list means this entry checks no UI or panel ids.
            if(UIAndPanelToCheckList!=null && UIAndPanelToCheckList.Contains(uiOrPanelId))
            {
                return true;
            }
            return false;
        }

        public bool isNeedCheckCmd(int protoKey)
        {
            // A null list means no protocol keys are checked; of the two entries built here, only
            // the exit entry fills this list and only the map entry fills the UI list.
            if (cmdNumToCheckList !=null && cmdNumToCheckList.Contains(protoKey))
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// 地图forbid信息
    /// </summary>
    public class MapForbidInfo : ForbidInfo
    {
        public MapForbidInfo()
            : base()
        {
            type = ForbidInfoType.Map;
            forbidDesc = "副本内禁止打开地图";
            UIAndPanelToCheckList=new List<int>();
            // The map UI id and two of its panel ids share one list, so IsForbidUI matches either
            // a whole-UI id or a panel id against this same entry.
            UIAndPanelToCheckList.Add((int)EUIType.MapUI);
            UIAndPanelToCheckList.Add((int)MapUI.PanelType.WorldMap);
            UIAndPanelToCheckList.Add((int)MapUI.PanelType.FactionMap);
            forbidReason = new ForbidReason_InFuben();
        }
    }
    /// <summary>
    /// 副本内禁止手动离开副本的forbit信息
    /// </summary>
    public class ExitFubenNotUseQuitBtnForbidInfo : ForbidInfo
    {
        public ExitFubenNotUseQuitBtnForbidInfo()
            : base()
        {
            type = ForbidInfoType.ExitFubenNotUseQuitBtn;
            forbidDesc = "副本内禁止切换场景";
            cmdNumToCheckList = new List<int>();
            cmdNumToCheckList.Add(ProtocolKey.SCENE_ENTER_LOCAL_DUNGEON);//生成本地副本
            forbidReason = new ForbidReason_InFuben();
        }
    }
    #endregion
}
