/*
 * Decides whether UI screens and their sub-feature toggles are unlocked, using prototype tables
 * checked against the player's role level or chapter progress, with ForbidModule applied
 * afterwards. Notifications drive the unlock popups and teaching. A passed chapter records the
 * newly unlocked toggle pids and their teaching pids. The next CLOSED_UPGRADE shows the popup.
 * Login and the UNLOCK_TEACHING_START signal open the teaching page. Any other registered
 * notification is rebroadcast as UNLOCK_MAY_CHANGE. Static lists keep main-menu buttons and
 * second-level menus sorted by priority. OnLoad must run before any notification, because it
 * creates the instance lists that every branch uses.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// UI模块，解锁模块UI界面解锁数据初始化。
/// 1 priority table，FirstMenu,SecondMenu,Lv,component,ui三者对应唯一项，（ps:FirstMenu，SecondMenu为空，为空项仍然视为一个分页标签。）component为UIFunctionOutline子节点名称，特别标记，每个ui界面有多个子组件时，需要设置此项
/// 2 ui功能间相互消息通知，或者调用功能方法为了减少数据绑定，我们选择了消息机制。
/// 另外：考虑到加载过程的数据依赖，开服数据，玩家数据加载以及设置过程。应该先确保主界面加载顺序。再加载其他界面。
/// 加载过程：1、加载Data 2、玩家获取数据
/// </summary>
public class UnlockModule : BaseObject
{
    #region Notification parameters


    /// <summary>
    /// Static initializers run in textual order, so this prefix must stay above UNLOCK_MAY_CHANGE,
    /// which is built from it.
    /// </summary>
    public static string notifPrefix = "UnlockModule_";

    public static string UNLOCK_MAY_CHANGE = notifPrefix + "UNLOCK_MAY_CHANGE";

    /// <summary>
    /// Unlike UNLOCK_MAY_CHANGE, this name carries no prefix. The module registers it for itself,
    /// and receiving it can open the teaching page.
    /// </summary>
    public static string UNLOCK_TEACHING_START = "UNLOCK_TEACHING_START";

    #endregion    
    #region 属性
    /// <summary>
    /// 解锁项，uiname，ui解锁priority
    /// </summary>
    private Dictionary<int, bool> uiOrToggleIdToDebugDic = new Dictionary<int, bool>();


    /// <summary>
    /// Cache keyed by a UI prototype pid and filled lazily by GetContainedToggleIds. OnLoad
    /// replaces it and OnRelease sets it to null; being static, it is shared by every instance.
    /// </summary>
    public static Dictionary<int, List<int>> uiToTogglesDic = new Dictionary<int, List<int>>();
    #endregion    

    #region 成员变量
    /// <summary>
    /// Set true when a chapter pass unlocks at least one toggle that has teaching. The next
    /// CLOSED_UPGRADE consumes it and resets it.
    /// </summary>
    private bool mIsShowUnLockUI = false;
    /// <summary>
    /// Toggle pids unlocked by the latest chapter pass only. It is cleared at the start of each
    /// GET_CHAPTER_PASSED and passed to UnlockUI.
    /// </summary>
    private List<int> mUnLockPidList;
    /// <summary>
    /// Teaching pids that build up across chapter passes and logins. It is never cleared between
    /// events, and several branches key on its first element.
    /// </summary>
    public List<int> mUnLockTeachingList;
    /// <summary>
    /// Read only in the SanXiaoPanel_INIT_COMPLETE branch, where it is compared with 17.
    /// </summary>
    public int mCurrentUnLockPid;
    #endregion

    #region 构造、初始化、释放

    /// <summary>
    /// 模块构造函数
    /// </summary>
    public UnlockModule()
    {
        // 如果设置成true，当注册到ModuleManager时,自动的RegisterNotification
        AutoRegisterToModuleManager = true;
    }

    /// <summary>
    /// 模块载入响应函数
    /// 调用时间: 当注册到ModuleManager时
    /// </summary>
    protected override void OnLoad()
    {
        base.OnLoad();
        AddNotification("player_level_up");
        AddNotification("complete_main_task");
        AddNotification("GET_CHAPTER_PASSED");
        AddNotification(PlayerUpGradeModule.CLOSED_UPGRADE);
        AddNotification(LoginModule.LOGIN_COMPLETE);
        AddNotification("SanXiaoPanel_INIT_COMPLETE");
        AddNotification(UnlockModule.UNLOCK_TEACHING_START);
        AddNotification("GET_CHAPTER_PASSED");

        // A fresh dictionary drops any toggle lists cached before this load.
        uiToTogglesDic = new Dictionary<int, List<int>>();//保持解锁的toggle数据

        mUnLockPidList = new List<int>();
        mUnLockTeachingList = new List<int>();
    }

    /// <summary>
    /// 释放所有数据
    /// </summary>
    protected override void OnRelease()
    {
        base.OnRelease();
        uiOrToggleIdToDebugDic.Clear();
        uiToTogglesDic.Clear();
        mUnLockPidList.Clear();
        mUnLockTeachingList.Clear();

        // Once these are null, the module must receive no further notifications or queries,
        // because every branch and GetContainedToggleIds dereferences them.
        uiOrToggleIdToDebugDic = null;
        uiToTogglesDic = null;
        mUnLockPidList = null;
        mUnLockTeachingList = null;

        RemoveNotification("player_level_up");
        RemoveNotification("complete_main_task");
        RemoveNotification("GET_CHAPTER_PASSED");
        RemoveNotification(PlayerUpGradeModule.CLOSED_UPGRADE);
        RemoveNotification(LoginModule.LOGIN_COMPLETE);
        RemoveNotification("SanXiaoPanel_INIT_COMPLETE");
        RemoveNotification(UnlockModule.UNLOCK_TEACHING_START);
        RemoveNotification("GET_CHAPTER_PASSED");

    }

    /// <summary>
    /// 消息处理
    /// </summary>
    /// <param name="notify"></param>
    protected override void OnNotification(Notification notify)
    {
        #region 开启解锁Toggle
        if (notify.Name == "GET_CHAPTER_PASSED")
        {
            // The content must be a boxed bool, or the cast throws before any state changes.
            bool isPassed = (bool)notify.Content;
            mUnLockPidList.Clear();

            List<PrototypeData> datas = PrototypeManager.GetInstance().GetDataListByType<UnlockTogglePrototype>();

            UnlockTogglePrototype pro = null;

            mIsShowUnLockUI = false;
            for (int i = 0; i < datas.Count; i++)
            {
                pro = datas[i] as UnlockTogglePrototype;
                // Matches only toggles whose unlockValue equals the current chapter pace exactly,
                // whatever their unlockType, and only those that carry a teaching pid. Example: at
                // pace 5, a toggle with unlockValue 5 and teaching pid 12 adds its pid here,
                // appends 12 once, and sets the popup flag.
                if (pro.unlockValue == PlayerSelf.Instance.mChapterPace && isPassed && pro.mUnlockTeachingPid > 0)
                {
                    mUnLockPidList.Add(pro.mPid);

                    if (!mUnLockTeachingList.Contains(pro.mUnlockTeachingPid))
                    {
                        mUnLockTeachingList.Add(pro.mUnlockTeachingPid);
                    }
                    mIsShowUnLockUI = true;
                }
            }

            // The list also keeps entries from earlier events, so the request can go out even when
            // this pass matched nothing.
            if (mUnLockTeachingList.Count != 0)
            {
                ModuleManager.Instance.GetModule<TeachingModule>().ReqTeachingID(0, mUnLockTeachingList);
            }

        }
        #endregion
        else if (notify.Name == PlayerUpGradeModule.CLOSED_UPGRADE) //等级提升结束后弹出解锁界面,
        {
            // The popup waits until the level-up window closes. Resetting the flag shows it once
            // per chapter pass.
            if (mIsShowUnLockUI)
            {
                mIsShowUnLockUI = false;
                UIManager.ShowPage<UnlockUI>(mUnLockPidList);
            }
        }
        else if (notify.Name == LoginModule.LOGIN_COMPLETE)
        {
            // Because && binds tighter than ||, each line is its own clause. Login does nothing
            // when teaching 29 heads either list, or when a page pid is already set; the 29 case
            // is left to the UNLOCK_TEACHING_START branch.
            if (mUnLockTeachingList.Count != 0 && mUnLockTeachingList[0] == 29 ||
                PlayerSelf.Instance.mUnlockTeachingIdList.Count != 0 && PlayerSelf.Instance.mUnlockTeachingIdList[0] == 29 ||
                PELROZO.ShowPageManager.Instance.Page_pid != 0)
            {
                return;
            }

            // The player's saved teaching ids take precedence and are appended to the local list.
            // Otherwise only a non-empty local list triggers a teaching request before the page
            // opens.
            if (PlayerSelf.Instance.mUnlockTeachingIdList.Count != 0)
            {
                mUnLockTeachingList.AddRange(PlayerSelf.Instance.mUnlockTeachingIdList);
                UIManager.ShowPage<PELROZO.UnlockTeachingUI>(null);
            }
            else if (mUnLockTeachingList.Count != 0)
            {
                ModuleManager.Instance.GetModule<TeachingModule>().ReqTeachingID(0, mUnLockTeachingList);
                UIManager.ShowPage<PELROZO.UnlockTeachingUI>(null);
            }
            
        }
        else if(notify.Name == "SanXiaoPanel_INIT_COMPLETE")
        {
            // All four conditions must hold together: player teaching id 0, teaching 15 at the
            // head of the list, and mCurrentUnLockPid equal to 17.
            if (PlayerSelf.Instance.mTeachingID == 0 && mUnLockTeachingList.Count != 0 && mUnLockTeachingList[0] == 15 && mCurrentUnLockPid == 17)//强行修复全新用户第一次返回主界面乱玩合，输入步数的问题；
            {
                UIManager.ShowPage<PELROZO.UnlockTeachingUI>(18);
            }
        }
        else if (notify.Name == UNLOCK_TEACHING_START)
        {
            // Reacts only when teaching 29 heads the local or the player's list. If the local list
            // is empty, the player's list is copied in first so the page has ids to show.
            if (mUnLockTeachingList.Count != 0 && mUnLockTeachingList[0] == 29 ||
                PlayerSelf.Instance.mUnlockTeachingIdList.Count != 0 && PlayerSelf.Instance.mUnlockTeachingIdList[0] == 29)
            {
                if (mUnLockTeachingList.Count == 0)
                {
                    mUnLockTeachingList.AddRange(PlayerSelf.Instance.mUnlockTeachingIdList);
                }

                UIManager.ShowPage<PELROZO.UnlockTeachingUI>(null);

            }
        }
        else//解锁可能变动， 则发出通知，ui界面自行更新。
        {
            // Of the names registered in OnLoad, only player_level_up and complete_main_task reach
            // this branch. Listeners re-evaluate their own unlock state.
            Notification notification = MessageController.Instance.getNotification(UNLOCK_MAY_CHANGE, this, null);
            notification.Send();
        }
    }
    #endregion

    #region 核心方法 : 判断功能项解锁与否。
    /// <summary>
    /// 判断toggle是否开启。
    /// </summary>
    /// <param name="notOpenDesc">如果没有开启，则有解锁说明。如果开启，则为空</param>
    /// <returns>true 表示开启，否则没有开启</returns>
    private bool isToggleOpen(int unlockToggleId, ref string notOpenDesc)
    {
        // If the toggle prototype is missing, the result is false and the description stays empty.
        notOpenDesc = string.Empty;
        bool isOpen = false;
        UnlockTogglePrototype proto = PrototypeManager.GetInstance().GetPrototype<UnlockTogglePrototype>(unlockToggleId, false);
        if (proto != null)
        {
            switch ((UIUnlockType)proto.unlockType)
            {
                case UIUnlockType.Level_0://同时具有unlocktype及levelId的，以unlocktype优先 UIUnlockType.Level
                    // Level_0 compares role level and Task_1 compares chapter pace; both use >=.
                    // An unrecognised type logs an error and leaves the toggle closed.
                    isOpen = PlayerSelf.Instance.RoleLevel >= proto.unlockValue;
                    break;
                case UIUnlockType.Task_1:
                    isOpen = PlayerSelf.Instance.mChapterPace >= proto.unlockValue;
                    break;

                default:
                    GameDebug.LogError("错误，判断解锁，没有识别的unlockType:{0}", proto.unlockType);
                    break;
            }
        }
        if (!isOpen && proto != null)
        {
            // The number shown is unlockValue minus one. Example: with unlockValue 10, the
            // "general_015" text is formatted with 9.
            notOpenDesc = string.Format(Utilities.GetLanguage("general_015"), proto.unlockValue - 1);
            if (string.IsNullOrEmpty(notOpenDesc))
            {
                GameDebug.LogError("toggle:{0}，解锁描述为空！", unlockToggleId);
            }
        }
        return isOpen;
    }

    /// <summary>
    /// 是否解锁，并且没有被禁用
    /// </summary>
    /// <param name="unlockUIOrToggleName"></param>
    /// <returns></returns>
    public bool IsUIOrToggleOpenAndNotForbid(string unlockUIOrToggleName)
    {
        string s = string.Empty;
        return IsUIOrToggleOpenAndNotForbid(unlockUIOrToggleName, ref s);
    }

    public bool IsUIOrToggleOpenAndNotForbid(string unlockUIOrToggleName, ref string notOpenDesc)
    {
        // Linear scan; the first prototype whose ui name matches decides the result through the id
        // overload.
        List<PrototypeData> datas = PrototypeManager.GetInstance().GetDataListByType<UnlockUIPrototype>();
        if (datas != null)
        {
            for (int i = 0; i < datas.Count; i++)
            {
                UnlockUIPrototype ui = datas[i] as UnlockUIPrototype;
                if (ui != NULL.Instance && ui.ui == unlockUIOrToggleName)
                {
                    return IsUIOrToggleOpenAndNotForbid(ui.mPid, ref notOpenDesc);
                }
            }
        }
        // A name absent from the UnlockUI table counts as open, and the forbid check is then
        // skipped.
        return true;
    }

    /// <summary>
    /// 判断UI界面中子功能项是否全部开启,若全部开启，则判断父级节点是否开启
    /// 若子功能开启但父节点未开启的，一律返回true
    /// </summary>
    /// <param name="uiOrToggleId"></param>
    /// <param name="notOpenDesc">没有开启的说明描述</param>
    /// <returns></returns>
    private bool isUIOrToggleOpen(int uiOrToggleId, ref string notOpenDesc)
    {
        notOpenDesc = string.Empty;

        bool isOpen = true;
        // The same id is looked up in both tables. A toggle match takes precedence, and an id
        // found in neither returns true with an empty description.
        UnlockUIPrototype ui = PrototypeManager.GetInstance().GetPrototype<UnlockUIPrototype>(uiOrToggleId, false);
        UnlockTogglePrototype toggle = PrototypeManager.GetInstance().GetPrototype<UnlockTogglePrototype>(uiOrToggleId, false);

        #region 功能开关解锁判定
        if (toggle != null)//自身为子功能开关界面，判断自身是否解锁
        {
            isOpen = isToggleOpen(uiOrToggleId, ref notOpenDesc);
        }
        else if (ui != null)
        {
            // The returned list holds this UI's own pid once when any toggle points at this UI,
            // and is empty otherwise.
            List<int> togIds = GetContainedToggleIds(ui.mPid);
            if (togIds != null && togIds.Count > 0)//如果ui界面中包含子功能开关，则只需判断其中订阅最高的开关是否解锁
            {
                // If no toggle of this UI has priority 1, togID is 0, and the result is whatever
                // isToggleOpen gives for id 0.
                int togID = GetHighestPriorityToggleID(ui.mPid);
                isOpen = isToggleOpen(togID, ref notOpenDesc);
            }
            else
            {
                // Same level and chapter rules as isToggleOpen, applied to the UI prototype's own
                // fields.
                switch ((UIUnlockType)ui.unlockType)
                {
                    case UIUnlockType.Level_0://同时具有category及levelId的，以unlocktype优先 UIUnlockType.Level
                        isOpen = PlayerSelf.Instance.RoleLevel >= ui.unlockValue;
                        break;
                    case UIUnlockType.Task_1:
                        isOpen = PlayerSelf.Instance.mChapterPace >= ui.unlockValue;
                        break;

                    default:
                        GameDebug.LogError("错误，判断解锁，没有识别的unlockType:{0}", ui.unlockType);
                        break;
                }

                if (!isOpen)
                {
                    notOpenDesc = string.Format(Utilities.GetLanguage("general_015"), ui.unlockValue - 1);
                }
            }
        }
        #endregion

        return isOpen;
    }

    /// <summary>
    /// 类似
    /// IsUIOrToggleOpen(int uiOrToggleId, ref string notOpenDesc)
    /// 将禁用测试加入其中
    /// </summary>
    /// <param name="uiOrToggleId"></param>
    /// <param name="notOpenDesc"></param>
    /// <returns></returns>
    public bool IsUIOrToggleOpenAndNotForbid(int uiOrToggleId, ref string notOpenDesc)
    {
        ForbidModule forbidMgr = ModuleManager.Instance.GetModule<ForbidModule>();
        bool isOpen = isUIOrToggleOpen(uiOrToggleId, ref notOpenDesc);
        if (isOpen)
        {
            // ForbidModule is consulted only when the unlock check passes. A locked result
            // therefore keeps its unlock description, while an open one may have it replaced by
            // the forbid text.
            isOpen = !forbidMgr.IsForbidUI(uiOrToggleId, ref notOpenDesc);
        }
        return isOpen;
    }

    /// <summary>
    /// see IsUIOrToggleOpenAndNotForbid
    /// </summary>
    /// <param name="uiOrToggleId"></param>
    /// <returns></returns>
    public bool IsUIOrToggleOpenAndNotForbid(int uiOrToggleId)
    {
        string s = string.Empty;
        return IsUIOrToggleOpenAndNotForbid(uiOrToggleId, ref s);
    }

    #endregion

    #region MainUI上菜单排序
    #region 按照主菜单类别分类排序 包括下部分大、小按钮(这两种按钮排序时位置不同)，上部分菜单按钮
    /// <summary>
    /// 依次是下部分大、小按钮，上部分菜单。
    /// </summary>
    public static List<UnlockUIPrototype> DownMidMenuList = new List<UnlockUIPrototype>();
    public static List<UnlockUIPrototype> UpMenuList = new List<UnlockUIPrototype>();
    public static List<UnlockUIPrototype> DownMenuList = new List<UnlockUIPrototype>();

    /// <summary>
    /// Declared, but nothing in this class assigns or reads them.
    /// </summary>
    static Comparison<UnlockUIPrototype> bbb;
    static Comparison<UnlockUIPrototype> bbc;
    static Comparison<UnlockUIPrototype> bbd;
    static Comparison<UnlockUIPrototype> bbe;
    #endregion

    #region 主菜单的二级菜单排序
    /// <summary>
    /// 统一管理ui界面初始化加载数据时，主菜单的第二菜单级布局方案。
    /// 将需要主菜单来指定布局方案的二级菜单，指定其父菜单一级菜单。
    /// 对应优先级管理表中主菜单的第二菜单级。
    /// </summary>
    private static Dictionary<int, List<UnlockUIPrototype>> SecMenuDic = new Dictionary<int, List<UnlockUIPrototype>>();
    /// <summary>
    /// 主菜单界面设置，界面加载时统一初始化所有主菜单界面的二级界面布局方案。
    /// </summary>
    /// <param name="prototype"></param>
    public static void AddToListOrDic(UnlockUIPrototype prototype)
    {
        // mainUIType 0, 1 and 2 map to the three lists, and other values join none of them. Any
        // prototype with firstPid above 0 still joins SecMenuDic.
        if (prototype == null)
            return;
        switch (prototype.mainUIType)
        {
            case 0:
                if (!DownMidMenuList.Contains(prototype))
                    DownMidMenuList.Add(prototype);
                break;
            case 1:
                if (!UpMenuList.Contains(prototype))
                    UpMenuList.Add(prototype);
                break;
            case 2:
                if (!DownMenuList.Contains(prototype))
                    DownMenuList.Add(prototype);
                break;
            default:
                break;
        }
        // All three lists are sorted again on every call, so they stay ordered by mainUIPriority
        // whatever the insertion order.
        DownMidMenuList.Sort(CompareUnlockPrototype);
        UpMenuList.Sort(CompareUnlockPrototype);
        DownMenuList.Sort(CompareUnlockPrototype);
        // Unlike the three lists, this path has no Contains check, so adding the same prototype
        // twice stores it twice under its first-menu pid.
        if (prototype.firstPid > 0)
        {
            List<UnlockUIPrototype> tmpList;
            if (!SecMenuDic.ContainsKey(prototype.firstPid))
            {
                tmpList = new List<UnlockUIPrototype>();
                SecMenuDic.Add(prototype.firstPid, tmpList);
            }
            tmpList = SecMenuDic[prototype.firstPid];
            if (tmpList != null)
            {
                tmpList.Add(prototype);
                //每次放进去，都要排序
                tmpList.Sort(CompareUnlockPrototype);
            }
        }
    }
    /// <summary>
    /// Returns the stored list itself, so changes by the caller change the cache. Returns null when
    /// no prototype has used this pid as firstPid.
    /// </summary>
    public static List<UnlockUIPrototype> GetSecList(int pid)
    {
        if (SecMenuDic.ContainsKey(pid))
        {
            return SecMenuDic[pid];
        }
        return null;
    }
    /// <summary>
    /// Matches on the simple type name of T, for example "UnlockUI", and takes the first match in
    /// table order. Returns null when nothing matches.
    /// </summary>
    public static UnlockUIPrototype GetUIProrotype<T>() where T : BaseUI
    {
        List<PrototypeData> datas = PrototypeManager.GetInstance().GetDataListByType<UnlockUIPrototype>();
        UnlockUIPrototype ui = null;
        string typestr = typeof(T).Name;
        for (int i = 0; i < datas.Count; i++)
        {
            PrototypeData data = datas[i];
            if (data != null && data is UnlockUIPrototype && (data as UnlockUIPrototype).ui == typestr)
            {
                ui = data as UnlockUIPrototype;
                break;
            }
        }
        if (ui == NULL.Instance)
        {
            GameDebug.LogError("UnlockUIPrototype中，没有找到T:{0}", typestr);
        }
        return ui;
    }
    /// <summary>
    /// 不是BaseUI，没必要建立泛型
    /// </summary>
    /// <param name="uiname"></param>
    /// <returns></returns>
    public static UnlockUIPrototype GetUIProrotype(string uiname)
    {
        List<PrototypeData> datas = PrototypeManager.GetInstance().GetDataListByType<UnlockUIPrototype>();
        UnlockUIPrototype ui = null;
        string typestr = uiname;
        for (int i = 0; i < datas.Count; i++)
        {
            PrototypeData data = datas[i];
            if (data != null && data is UnlockUIPrototype && (data as UnlockUIPrototype).ui == typestr)
            {
                ui = data as UnlockUIPrototype;
                break;
            }
        }
        return ui;
    }
    #endregion

    #region 自定义的排序比较组
    /// <summary>
    /// 自定义的排序比较规则
    /// </summary>
    /// <param name="left"></param>
    /// <param name="right"></param>
    /// <returns></returns>
    static int CompareUnlockPrototype(UnlockUIPrototype left, UnlockUIPrototype right)
    {
        // A null left argument sorts first, even when right is also null.
        if (left == null)
            return -1;
        if (right == null)
            return 1;

        // Ascending by mainUIPriority: priorities 3 and 1 return 1, so 1 comes first. List.Sort is
        // not stable, so equal priorities can end up in any order.
        if (left.mainUIPriority > right.mainUIPriority)
            return 1;
        else if (left.mainUIPriority == right.mainUIPriority)
            return 0;
        else
            return -1;
    }
    #endregion
    #endregion 按照主菜单类别分类排序 包括下部分大、小按钮(这两种按钮排序时位置不同)，上部分菜单按钮
    /// <summary>
    /// The cache entry is created on first use, but the toggle table is rescanned on every call.
    /// The list returned is the cached instance, not a copy.
    /// </summary>
    public List<int> GetContainedToggleIds(int pid)
    {
        if (!uiToTogglesDic.ContainsKey(pid))
        {
            uiToTogglesDic.Add(pid, new List<int>());
        }
        List<int> containedToggleIds = uiToTogglesDic[pid];


        List<PrototypeData> togglePros = PrototypeManager.GetInstance().GetDataListByType<UnlockTogglePrototype>();
        for (int i = 0; i < togglePros.Count; i++)
        {
            UnlockTogglePrototype toggle = togglePros[i] as UnlockTogglePrototype;
            // The value stored is the toggle's uiID, which equals pid here, so the list never
            // holds more than that one id.
            if (toggle.uiID == pid)
            {
                if (!containedToggleIds.Contains(toggle.uiID))
                {
                    containedToggleIds.Add(toggle.uiID);
                }
            }
        }

        if (uiToTogglesDic != NULL.Instance && uiToTogglesDic.ContainsKey(pid))
        {
            return uiToTogglesDic[pid];
        }

        return null;
    }
    /// <summary>
    /// 获取ui界面中解锁项最高优先级的解锁条件(一般针对于tog子项
    /// </summary>
    /// <param name="pid"></param>
    /// <returns></returns>
    public int GetHighestPriorityToggleID(int pid)
    {
        // Returns 0 when no toggle qualifies.
        int togID = 0;
        List<int> tmpTogIds = GetContainedToggleIds(pid);
        if (tmpTogIds == null)
            return togID;
        for (int i = 0; i < tmpTogIds.Count; i++)
        {
            List<PrototypeData> togglePros = PrototypeManager.GetInstance().GetDataListByType<UnlockTogglePrototype>();
            for (int j = 0; j < togglePros.Count; j++)
            {
                UnlockTogglePrototype toggle = togglePros[j] as UnlockTogglePrototype;
                // Only toggles with priority exactly 1 qualify. When several do, the last one in
                // table order wins, because later matches overwrite togID.
                if (toggle.uiID == tmpTogIds[i])//解锁项
                {
                    if (toggle.priority == 1)//解锁优先级
                    {
                        togID = toggle.mPid;
                    }
                }
            }
        }
        return togID;
    }

    /// <summary>
    /// Ascending by priority, so priority 1 sorts before 2 and equal priorities return 0.
    /// </summary>
    private int compareToggle(UnlockTogglePrototype u1, UnlockTogglePrototype u2)
    {
        if (u1.priority < u2.priority)
        {
            return -1;
        }
        if (u1.priority == u2.priority)
        {
            return 0;
        }
        return 1;
    }
}
