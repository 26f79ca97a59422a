/*
 * Keeps a tree of numbered red points, where each id has a refresh delegate returning whether its
 * dot shows, a cached last value, optional parent ids, and the RedPointItem views drawn for it.
 * RefreshRedPoint runs an id's delegate, pushes the result to its views, stores it, then
 * recursively refreshes each registered parent, so a child change climbs to every ancestor. Ids
 * registered without a delegate get isAChildHasRedPointDelegate, which lights a parent from its
 * children's cached values. OnLoad clears the maps, links parents and children from
 * UnlockUIPrototype data and fixed ids, and listens for "refresh_red_point" carrying an int id.
 * SendIsShowRedPoint bypasses the tree and only broadcasts RES_REDPOINT.
 */
using System;
using System.Collections.Generic;
using ProtoMessage;
using PELROZO;
using UnityEngine;



public class RedPointModule : BaseObject
{
    //redPointId to RedPointItems 对应关系  为了显示小红点
    private Dictionary<int, List<RedPointItem>> redPointIdToItemsDic;
    /// <summary>
    /// Reverse of redPointIdToItemsDic, letting DeleteRedPointItem find an item's id without
    /// scanning every list.
    /// </summary>
    private Dictionary<RedPointItem, int> redPointItemToTypeDic;

    // red point Id 都必须添加进这个delegate, redPoint Id 以type形式 
    // type是小红点的编号 根据策划编号
    private Dictionary<int, RefreshRedPointDelegate> refreshRedPointHandleDic;
    //   小红点Id 小红点值
    private Dictionary<int, bool> refreshRedPointValueDic;

    // 小红点根据 层级管理 i.e. 英雄系统 - 升级 ，　技能, 升星
    //  id, num（前端标记占满）
    private Dictionary<int, List<int>> redPointParentChildrenDic = new Dictionary<int, List<int>>();
    //  id, num
    private Dictionary<int, List<int>> redPointChildParentsDic = new Dictionary<int, List<int>>();
    private int _autoIdStart = 900000;
    /// <summary>
    /// getNextAutoId increments before returning, so automatic ids start at 900001 and climb by one
    /// per call.
    /// </summary>
    private int _curMaxAutoId = 900000;

    //橙战左下角入口红点, 只用于首页左下角
    public int mainUIBottomLeftRedPoint = 0;


    public RedPointModule()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        // Each map is created if missing and then emptied, so a second OnLoad starts from an empty
        // tree instead of logging duplicate registrations.
        if (redPointIdToItemsDic == null)
        {
            redPointIdToItemsDic = new Dictionary<int, List<RedPointItem>>();
        }
        redPointIdToItemsDic.Clear();

        if (redPointItemToTypeDic == null)
        {
            redPointItemToTypeDic = new Dictionary<RedPointItem, int>();
        }
        redPointItemToTypeDic.Clear();

        if (refreshRedPointHandleDic == null)
        {
            refreshRedPointHandleDic = new Dictionary<int, RefreshRedPointDelegate>();
        }
        refreshRedPointHandleDic.Clear();

        if (refreshRedPointValueDic == null)
        {
            refreshRedPointValueDic = new Dictionary<int, bool>();
        }
        refreshRedPointValueDic.Clear();

        if (redPointParentChildrenDic == null)
        {
            redPointParentChildrenDic = new Dictionary<int, List<int>>();
        }
        redPointParentChildrenDic.Clear();

        if (redPointChildParentsDic == null)
        {
            redPointChildParentsDic = new Dictionary<int, List<int>>();
        }
        redPointChildParentsDic.Clear();

        // An id registered by both of these steps keeps the delegate from the first, with an error
        // logged for the second.
        initUIWithToggleOrSecUIRedPointDelegate();
        Deprecate_initUpdateRedPointDelegate();


        // Content must be a boxed int id, since redPointNotifyHandle unboxes it directly.
        MessageController.Instance.AddNotification("refresh_red_point", redPointNotifyHandle);

        base.OnLoad();
    }

    private void initUIWithToggleOrSecUIRedPointDelegate()
    {
        var list = PrototypeManager.GetInstance().GetDataListByType<UnlockUIPrototype>();
        if (list != null)
        {
            for (int i = 0; i < list.Count; i++)
            {
                UnlockUIPrototype proto = list[i] as UnlockUIPrototype;
                
                // Each prototype with secondary entries becomes a parent of those entries and gets
                // the child-aggregating delegate.
                CheckAndAddRedPointFromUnlockUIProto(proto);
            }
        }
    }

    /// <summary>
    /// Uses cached child values only, so a child must have been refreshed earlier; returns true at
    /// the first lit child, provided UnlockModule reports this parent id open and not forbidden. No
    /// children or no lit child gives false.
    /// </summary>
    private bool isAChildHasRedPointDelegate(int redPointId)
    {
        if (redPointParentChildrenDic.ContainsKey(redPointId))
        {
            List<int> child = redPointParentChildrenDic[redPointId];
            if (child != null)
            {
                for (int i = 0; i < child.Count; i++)
                {
                    int childRedPointId = child[i];
                    bool childHasRedPoint = GetRedPointValue(childRedPointId);
                    if (childHasRedPoint)
                    {
                        UnlockModule unlockModule = ModuleManager.Instance.GetModule<UnlockModule>();
                        // The check uses the parent id, so a closed parent stays dark however many
                        // children are lit.
                        if (unlockModule.IsUIOrToggleOpenAndNotForbid(redPointId))
                        {
                            return true;
                        }
                    }
                }
            }
        }

        return false;
    }

    private void Deprecate_initUpdateRedPointDelegate()
    {

        // Fixed ids registered with no parents; 10001 uses RefreshCompoundRedPoint, which reports
        // true.
        AddRedPoint(10001, RefreshCompoundRedPoint);
        AddRedPoint(10402, RefreshDressRedPoint);

        initRoleAddPointPanelRedPoint();
        initMainUIBottomLeftRedPoint();
        InitActivityToggleRedPoint();
    }

    public int MainUIBottomLeftRedPoint
    {
        get
        {
            return mainUIBottomLeftRedPoint;
        }
    }

    private void initMainUIBottomLeftRedPoint()
    {
        // The generated id uses the aggregating delegate, so it lights when any bottom-menu
        // entry's cached value is true and UnlockModule passes the generated id itself.
        mainUIBottomLeftRedPoint = AddRedPointWithAutoId();
        for(int i =0; i < UnlockModule.DownMidMenuList.Count; i ++)
        {
            var item = UnlockModule.DownMidMenuList[i];
            if(item != null)
            {
                // Null menu entries are skipped; entries with mPid 0 are refused by
                // setRedPointParent with an error log.
                setRedPointParent(item.mPid, mainUIBottomLeftRedPoint);
            }
        }
    }

    private void initRoleAddPointPanelRedPoint()
    {
        AddRedPoint(10401, isAChildHasRedPointDelegate);
        // Linking before 146 is registered works, since parent links are kept apart from delegate
        // registration.
        setRedPointParent(146, 10401);
        AddRedPoint(146, RefreshRoleRedPoint);
    }

    private void InitActivityToggleRedPoint()
    {
        // A null delegate becomes the child aggregator, so these ids stay false until some child
        // is linked under them.
        AddRedPoint(11901, null);
        AddRedPoint(11902, null);
    }

    protected override void OnRelease()
    {
        // Only the item and delegate maps are emptied here; cached values and links stay until the
        // next OnLoad clears them.
        redPointIdToItemsDic.Clear();
        refreshRedPointHandleDic.Clear();
        MessageController.Instance.RemoveNotification("refresh_red_point", redPointNotifyHandle);
        base.OnRelease();
    }

    public void RefreshRedPoint(int redPointId)
    {

        // An id without a delegate logs an error but still refreshes its parents below.
        if (refreshRedPointHandleDic.ContainsKey(redPointId))
        {
            bool redPoint = refreshRedPointHandleDic[redPointId](redPointId);

            showRedPoint(redPointId, redPoint);
            // AddRedPoint registers the value and the delegate together, so this branch normally
            // finds the id.
            if (refreshRedPointValueDic.ContainsKey(redPointId))
            {
                refreshRedPointValueDic[redPointId] = redPoint;
            }
            else
            {
                GameDebug.LogError("错误，RefreshRedPoint没有找到redPointId的处理函数");
            }
        }
        else
        {
            GameDebug.LogError("RefreshRedPoint，没有知名小红点处理函数 redPointId:{0}", redPointId);
        }

        // Example: refreshing 146 runs RefreshRoleRedPoint (false), hides 146's views, caches
        // false, then refreshes its parent 10401, whose aggregator reads that cached false. Parent
        // links must form no cycle, because each parent refresh recurses upward again.
        List<int> redPointParents = getRedPointParents(redPointId);
        if (redPointParents != null)
        {
            for (int i = 0; i < redPointParents.Count; i++)
            {
                int redPointParentId = redPointParents[i];

                // Id 0 and parents without a delegate are skipped.
                if (redPointParentId != 0 && refreshRedPointHandleDic.ContainsKey(redPointParentId))
                {
                    RefreshRedPoint(redPointParentId);
                }
            }
        }

    }

    public bool GetRedPointValue(int redPointId)
    {
        // Unknown ids and a module whose maps are not yet built both read as false.
        if (refreshRedPointValueDic != null && refreshRedPointValueDic.ContainsKey(redPointId))
        {
            return refreshRedPointValueDic[redPointId];
        }

        return false;
    }


    public void CheckAndAddRedPointFromUnlockUIProto(UnlockUIPrototype uiPrototype)
    {
        int redPointId = uiPrototype.mPid;
        bool isHaveSec = false;
        UnlockModule unlockModule = ModuleManager.Instance.GetModule<UnlockModule>();
        // The prototype's own mPid is the red point id; each secondary entry's mPid becomes its
        // child.
        var sec = UnlockModule.GetSecList(uiPrototype.mPid);
        if (sec != null && sec.Count > 0)
        {
            isHaveSec = true;
            foreach (var proto in sec)
            {
                setRedPointParent(proto.mPid, redPointId);
            }
        }


        // Prototypes with no secondary entries get no delegate and no cached value.
        if (isHaveSec)
        {
            AddRedPoint(redPointId, isAChildHasRedPointDelegate);
        }
    }

    /// <summary>
    /// Does not touch the tree or the cache; the enum value and flag go straight to RES_REDPOINT
    /// listeners.
    /// </summary>
    public void SendIsShowRedPoint(EnumRedPointID type, bool isShow)
    {
        RedPointData data = new RedPointData();
        data.ui = type;
        data.isShowRedPoint = isShow;
        MessageController.Instance.SendNotification("RES_REDPOINT", this, data);
    }


    /// <summary>
    /// Removes the child's entry from the child-to-parents map and the child from each former
    /// parent's list; the parents' delegates and values are left as they are.
    /// </summary>
    private void setRedPointParentNull(int childRedPoint)
    {
        if (redPointChildParentsDic != null)
        {
            List<int> redPointParents = null;
            if (redPointChildParentsDic.ContainsKey(childRedPoint))
            {
                redPointParents = redPointChildParentsDic[childRedPoint];
                redPointChildParentsDic.Remove(childRedPoint);
            }
            if (redPointParents != null)
            {
                for (int i = 0; i < redPointParents.Count; i++)
                {
                    int parentRedPoint = redPointParents[i];
                    if (redPointParentChildrenDic != null && redPointParentChildrenDic.ContainsKey(parentRedPoint) && redPointParentChildrenDic[parentRedPoint].Contains(childRedPoint))
                    {
                        redPointParentChildrenDic[parentRedPoint].Remove(childRedPoint);
                    }
                }
            }
        }

    }

    private void setRedPointParents(int childRedPoint, List<int> redPointParents)
    {
        if (redPointParents != null)
        {
            for (int i = 0; i < redPointParents.Count; i++)
            {
                setRedPointParent(childRedPoint, redPointParents[i]);
            }
        }
    }

    private void setRedPointParent(int childRedPoint, int parentRedPoint)
    {
        // 0 is refused on either side and logged, so it never enters the link maps.
        if (childRedPoint != 0 && parentRedPoint != 0)
        {

            if (redPointChildParentsDic != null)
            {
                if (!redPointChildParentsDic.ContainsKey(childRedPoint))
                {
                    redPointChildParentsDic.Add(childRedPoint, new List<int>());
                }
                // Repeated links are ignored, so calling twice with the same pair leaves one entry
                // in each map.
                if (!redPointChildParentsDic[childRedPoint].Contains(parentRedPoint))
                {
                    redPointChildParentsDic[childRedPoint].Add(parentRedPoint);
                }

                if (redPointParentChildrenDic != null)
                {
                    // Walks every parent of the child, not just the new one, re-adding the child
                    // to any parent list that lacks it. Example: linking 146 under 10401 yields
                    // {146: [10401]} and {10401: [146]}.
                    for (int i = 0; i < redPointChildParentsDic[childRedPoint].Count; i++)
                    {
                        int parent = redPointChildParentsDic[childRedPoint][i];
                        if (!redPointParentChildrenDic.ContainsKey(parent))
                        {
                            redPointParentChildrenDic.Add(parent, new List<int>());
                        }
                        if (!redPointParentChildrenDic[parent].Contains(childRedPoint))
                        {
                            redPointParentChildrenDic[parent].Add(childRedPoint);
                        }
                    }
                }
            }

        }
        else
        {
            GameDebug.LogError("setRedPointParent, childRedPoint:{0} parentRedPoint:{1} 当中有一个为0！",  childRedPoint,  parentRedPoint);
        }
    }

    private List<int> getRedPointParents(int ChildRedPointId)
    {
        if (redPointChildParentsDic != null && redPointChildParentsDic.ContainsKey(ChildRedPointId))
        {
            // Returns the stored list itself, so changes made by a caller alter the tree.
            return redPointChildParentsDic[ChildRedPointId];
        }

        return null;
    }

    private void redPointNotifyHandle(Notification notify)
    {
        // Throws if Content is null or not a boxed int.
        int redPointId = (int)notify.Content;
        RefreshRedPoint(redPointId);
    }

    public void AddRedPointItem(int type, RedPointItem redPointItem)
    {
        if (redPointItem != null)
        {
            // Registering does not redraw the item; it shows the id's state at the next
            // RefreshRedPoint of that id.
            redPointItem.RedPointType = type;
            if (!redPointItemToTypeDic.ContainsKey(redPointItem))
            {
                redPointItemToTypeDic.Add(redPointItem, type);
            }

            if (!redPointIdToItemsDic.ContainsKey(type))
            {
                redPointIdToItemsDic.Add(type, new List<RedPointItem>());
            }
            if (!redPointIdToItemsDic[type].Contains(redPointItem))
            {
                redPointIdToItemsDic[type].Add(redPointItem);
            }
        }
    }

    public void AddRedPoint(int redPointId, RefreshRedPointDelegate redPointDelegate = null)
    {
        AddRedPoint(redPointId, null, redPointDelegate);
    }

    public void AddRedPoint(int redPointId, int parentRedPointId, RefreshRedPointDelegate redPointDelegate = null)
    {
        // Wraps the single parent in a one-element list.
        AddRedPoint(redPointId, new List<int> { parentRedPointId }, redPointDelegate);
    }

    public int AddRedPointWithAutoId(int parentRedPointId, RefreshRedPointDelegate redPointDelegate = null)
    {
        // Returns the generated id so the caller can attach views or children to it.
        int autoId = getNextAutoId();
        AddRedPoint(autoId, parentRedPointId, redPointDelegate);
        return autoId;
    }

    public int AddRedPointWithAutoId(RefreshRedPointDelegate redPointDelegate = null)
    {
        int autoId = getNextAutoId();
        AddRedPoint(autoId, null, redPointDelegate);
        return autoId;
    }

    private int getNextAutoId()
    {
        _curMaxAutoId ++;
        return _curMaxAutoId;
    }

    public void AddRedPoint(int redPointId, List<int> parentRedPointList, RefreshRedPointDelegate redPointDelegate = null)
    {
        // With no delegate supplied, the id becomes a pure aggregator of its children.
        if (redPointDelegate == null)
        {
            redPointDelegate = isAChildHasRedPointDelegate;
        }

        if (!refreshRedPointHandleDic.ContainsKey(redPointId))
        {
            refreshRedPointHandleDic.Add(redPointId, redPointDelegate);
        }
        else
        {
            // A duplicate id keeps its first delegate; its parent links below are still added.
            GameDebug.LogError("RedPointModule错误，添加重复的red point delegate redPointId:{0}", redPointId);
        }

        if (redPointId == 900001)
        {
            GameDebug.Log("zhanbing xiaohong dian ");
        }

        if (!refreshRedPointValueDic.ContainsKey(redPointId))
        {
            refreshRedPointValueDic.Add(redPointId, false);
        }
        else
        {
            GameDebug.LogError("RedPointModule错误，添加重复的redPointId:{0}", redPointId);
        }

        if (parentRedPointList != null)
        {
            setRedPointParents(redPointId, parentRedPointList);
        }
    }

    public void DeleteRedPointItem(RedPointItem item)
    {
        int type = 0;
        // An unregistered item yields type 0, which skips the list removal.
        if (redPointItemToTypeDic.ContainsKey(item))
        {
            type = redPointItemToTypeDic[item];
            redPointItemToTypeDic.Remove(item);
        }

        if (type != 0 && redPointIdToItemsDic.ContainsKey(type))
        {
            List<RedPointItem> points = redPointIdToItemsDic[type];
            if (points.Contains(item))
                points.Remove(item);
        }
    }

    private void refreshAllRedPointItems()
    {
        // Runs every non-null delegate and discards the results, leaving cached values and views
        // unchanged.
        foreach (KeyValuePair<int, RefreshRedPointDelegate> kvp in  refreshRedPointHandleDic)
        {
            int redPointId = kvp.Key;
            RefreshRedPointDelegate redPointDelegate = kvp.Value;
            if (redPointDelegate != null)
            {
                redPointDelegate(redPointId);
            }
        }
    }

    private void showRedPoint(int redPointId, bool isShowPoint)
    {
        // Ids with no registered views change nothing on screen.
        if (redPointIdToItemsDic.ContainsKey(redPointId))
        {
            List<RedPointItem> redPointItems = redPointIdToItemsDic[redPointId];
            if (redPointItems != null)
            {
                for (int i = 0; i < redPointItems.Count; i++)
                {
                    redPointItems[i].ShowRedPoint(isShowPoint);
                }
            }
        }
    }


    #region Refresh Point( 小红点更新处理）

    private bool RefreshFriendPoint(int type)
    {
        bool result = false;
        ChatModule chatModule = ModuleManager.Instance.GetModule<ChatModule>();
        // Lit while ChatModule's PersonRedList has any entries.
        if (chatModule.PersonRedList.Count > 0)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Returns false, as do the dress and VIP checks below.
    /// </summary>
    private bool RefreshBagRedPoint(int type)
    {
        bool result = false;
        return result;

    }

    private bool RefreshDressRedPoint(int type)
    {
        bool result = false;

        return result;
    }

    private bool RefreshVipRedPoint(int type)
    {
        bool result = false;

        return result;
    }

    /// <summary>
    /// 10401 武将页面
    /// 穴位红点入口
    /// </summary>
    private bool RefreshRoleRedPoint(int type)
    {
        // Returns false, so 146 is never lit and contributes nothing to 10401.
        bool result = false;
        return result;
    }



    private bool RefreshCompoundRedPoint(int type)
    {
        CardModule cardModule = ModuleManager.Instance.GetModule<CardModule>();
        // The dot is reported as shown on every refresh.
        bool redValue = true;
        return redValue;

    }

    private void initSetRedPointParent()
    {
        // Makes 10001 a parent of 101, so a refresh of 101 also re-evaluates 10001.
        setRedPointParent(101, 10001);
    }


    #endregion
}
