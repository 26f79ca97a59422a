/*
 * Keeps a registry of UI pages keyed by type name and a back stack of the pages the player can
 * return to. Opening a page by id, name or type first asks the unlock module whether it is open.
 * It then takes the registered instance or builds one by reflection, registers it and shows it.
 * PopNode puts a page that needs back on top of the stack and hides the pages beneath a HideOther
 * page. Closing pops the stack and re-shows the page underneath, hiding or destroying the closed
 * one. Text tips are queued and shown one at a time by a self-restarting coroutine, and UiUpdate
 * ticks the active pages.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class UIManager : Singleton<UIManager>
{
    #region
    /// <summary>
    /// Registry of page instances keyed by the full type name from Type.ToString(). A lookup by
    /// name only hits when the caller passes that same full name. The first page shown creates it,
    /// so it is null before then and readers check for that.
    /// </summary>
    private static Dictionary<string, BaseUI> m_allPages;

    /// <summary>
    /// Back stack of pages that need back handling, with the last element as the page on top.
    /// PopNode never adds a page whose CheckIfNeedBack is false.
    /// </summary>
    private static List<BaseUI> m_currentPageNodes;

    //Tip
    private float TextTipDelay = 0f;
    /// <summary>
    /// True while a tip coroutine chain is running, so ShowTextTip only queues and does not start a
    /// second chain. The chain clears it when the queue drains. TextTipDelay above grows with each
    /// tip in a chain and is reset to 0 at the same moment.
    /// </summary>
    private bool IsShowTextTip = false;

    /// <summary>
    /// Message box switches keyed by the short class name (Type.Name), unlike the page registry,
    /// which uses the full name. The shown setters only ever store true.
    /// </summary>
    private Dictionary<string, bool> cantShowAgainMsgBoxDic = new Dictionary<string, bool>();

    /// <summary>
    /// FIFO queue of tip texts waiting for display. The front is shown next, and the back is
    /// compared against for duplicate suppression.
    /// </summary>
    private List<string> tipList = new List<string>();

    //OKbutton
    private static OnTouchButtonHandler mokButtonFun = null;

    //Cacelbutton
    private static OnTouchButtonHandler mCancelButtonFun = null;
    #endregion
    #region

    public static Dictionary<string, BaseUI> allPages
    {
        get { return m_allPages; }
    }

    public static List<BaseUI> currentPageNodes
    {
        get { return m_currentPageNodes; }
    }

    //pageLoadPathpageName
    private static string GetPageName(string pageLoadPath)
    {
        // Takes the text after the last slash, so "UI/Pages/MainUI" gives "MainUI". With no slash,
        // LastIndexOf gives -1 and the whole path is returned.
        string name = pageLoadPath.Substring(pageLoadPath.LastIndexOf("/") + 1);
        return name;
    }

    //page
    private static bool CheckIfNeedBack(BaseUI page)
    {
        // A null page counts as not needing back, so it is never tracked on the stack.
        if (page != null)
        {
            return page.CheckIfNeedBack();
        }

        return false;
    }
    /// <summary>
    /// Returns the registered instance for T whether or not it is visible, or null if T was never
    /// shown. The registry must already exist, meaning at least one page has been shown.
    /// </summary>
    public static BaseUI GetUI<T>()
    where T : BaseUI
    {
        Type type = typeof(T);
        string pageName = type.ToString();

        if (m_allPages.ContainsKey(pageName))
        {
            return m_allPages[pageName];
        }
        else
        {
            return null;
        }
    }
    #endregion
    #region
    /// <summary>
    /// Pushes a page onto the back stack, or moves it to the top if it is already there, then
    /// applies HideOther hiding. For example, stack [Main, A, B] and PopNode(A) gives [Main, B, A].
    /// The stack list is created on first use.
    /// </summary>
    public static void PopNode(BaseUI page)
    {
        if (m_currentPageNodes == null)
        {
            m_currentPageNodes = new List<BaseUI>();
        }
        if (page == null)
        {
            GameDebug.LogError("[UI] page popup is null.");
            return;
        }

        if (!CheckIfNeedBack(page))
        {
            return;
        }

        bool needAdd = false;
        for (int i = 0; i < m_currentPageNodes.Count; ++i)
        {
            if (m_currentPageNodes[i].Equals(page))
            {
                m_currentPageNodes.RemoveAt(i);
                m_currentPageNodes.Add(page);
                needAdd = true;

                break;
            }
        }

        if (!needAdd)
        {
            m_currentPageNodes.Add(page);
        }

        HideOldNodes();
    }

    /// <summary>
    /// When the top page uses HideOther mode, hides every active page below it. Those pages stay on
    /// the stack, so closing the top can show them again.
    /// </summary>
    private static void HideOldNodes()
    {
        if (m_currentPageNodes.Count < 0)
        {
            return;
        }

        BaseUI pageOnTop = m_currentPageNodes[m_currentPageNodes.Count - 1];

        if (pageOnTop.mMode == UIMode.HideOther)
        {
            for (int i = m_currentPageNodes.Count - 2; i >= 0; --i)
            {
                if (m_currentPageNodes[i].isActive())
                {
                    m_currentPageNodes[i].Hide();
                }
            }
        }
    }

    /// <summary>
    /// Collapses the back stack to the first MainUI-mode node plus the current top, but only when
    /// topUI is the current top; otherwise it does nothing. For example, [Main, A, B] with topUI B
    /// becomes [Main, B], and if the top is the MainUI node itself the stack becomes [Main].
    /// </summary>
    public static void ClearOldCurrentPageNodes(BaseUI topUI)
    {
        if (m_currentPageNodes != null && m_currentPageNodes.Count > 0)
        {
            BaseUI topUINow = m_currentPageNodes[m_currentPageNodes.Count - 1];

            if (topUINow == topUI)
            {
                #region
                BaseUI mainUI = null;
                for (int i = 0; i < m_currentPageNodes.Count; i++)
                {
                    BaseUI node = m_currentPageNodes[i];
                    if (node.mMode == UIMode.MainUI)
                    {
                         mainUI = node;
                        break;
                    }
                }

                m_currentPageNodes.Clear();

                if (mainUI != null)
                {
                    m_currentPageNodes.Add(mainUI);
                }
                // topUI mainUI,  topUI  m_currentPageNodes
                // Add
                // topUI mainUI, 
                if (topUINow != mainUI)
                {
                    m_currentPageNodes.Add(topUINow);
                }
                #endregion
            }
        }
    }

    /// <summary>
    /// Empties the back stack, calls Release on every registered page and empties the registry, so
    /// the next ShowPage of any page builds a fresh instance.
    /// </summary>
    public static void ClearNodes()
    {
        if (m_currentPageNodes != null)
        {
            m_currentPageNodes.Clear();
        }

        if (m_allPages != null)
        {
            foreach (System.Collections.Generic.KeyValuePair<string, BaseUI> page in m_allPages)
            {
                if (page.Value != null)
                {
                    page.Value.Release();
                }
            }
            m_allPages.Clear();
        }
    }

    /// <summary>
    /// Hides each active registered page but leaves the registry and the back stack unchanged.
    /// </summary>
    public static void HideAllNodesBeforeDestroy()
    {
        if (m_allPages != null)
        {
            foreach (System.Collections.Generic.KeyValuePair<string, BaseUI> page in m_allPages)
            {
                if (page.Value != null)
                {
                    if (page.Value.isActive())
                    {
                        page.Value.Hide();
                    }
                }
            }
        }
    }

    #endregion

    #region  pageName， pageInstance null， pageInstance
    /// <summary>
    ///  根据id打开UI或Panel
    /// </summary>
    /// <param name="id">UI或Panel的id</param>
    /// <param name="pageData"></param>
    /// <param name="isAsync"></param>
    /// <param name="callback"></param>
    public static void ShowPageOrPanel(int id, object pageData = null, bool isAsync = false, Action callback = null)
    {
        // The id is tried as a UI prototype first. Only when none exists is it looked up as a
        // toggle and routed through ShowPanel, which runs its own unlock check.
        UnlockUIPrototype uiProto = PrototypeManager.GetInstance().GetPrototype<UnlockUIPrototype>(id, false);

        #region 打开UI
        if (uiProto != null)//UI
        {
            ShowPage(uiProto.ui, pageData, isAsync, callback);
        }
        #endregion
        #region 打开Panel
        else
        {//如果是Panel
            UnlockTogglePrototype toggleProto = PrototypeManager.GetInstance().GetPrototype<UnlockTogglePrototype>(id, true);
            if(toggleProto != null)
            {
                ShowPanel(id, pageData);
            }
            else
            {
                GameDebug.LogError("【UIManager错误】ShowPageOrPanel id:{0}既不是Page也不是Panel！", id);
            }
        }
        #endregion
    }

    /// <summary>
    /// Only the ui names of UnlockUIPrototype entries are matched here, not toggle names, so a name
    /// that exists only as a toggle reaches the error log. On a match the page is opened by that
    /// same name.
    /// </summary>
    public static void ShowPageOrPanel(string uiName, object pageData = null, bool isAsync = false, Action callback = null)
    {
        if (string.IsNullOrEmpty(uiName))
        {
            GameDebug.LogError("UIManager.ShowPageOrPanel uiName:为空");
            return;
        }

        List<PrototypeData> unlockUI_DataList = PrototypeManager.GetInstance().GetDataListByType<UnlockUIPrototype>();
        if (unlockUI_DataList != null)
        {
            for (int i = 0; i < unlockUI_DataList.Count; i++)
            {
                UnlockUIPrototype unlockUI = unlockUI_DataList[i] as UnlockUIPrototype;
                if (unlockUI != null)
                {
                    if (unlockUI.ui == uiName)
                    {
                        ShowPage(uiName, pageData, isAsync, callback);
                        return;
                    }
                }
            }
        }

        GameDebug.LogError("ShowPageOrPanel, uiName:{0} 不是page也不是panel！", uiName);
    }
    /// <summary>
    ///  page
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public static void ShowPage<T>(object pageData = null)
        where T : BaseUI, new()
    {
        ShowPage<T>(null, pageData, false);
    }

    /// <summary>
    /// Passing a callback switches to the async path, where BaseUI.Show receives the callback.
    /// </summary>
    public static void ShowPage<T>(Action callback)
       where T : BaseUI, new()
    {
        ShowPage<T>(callback, null, true);
    }

    public static void ShowPage<T>(Action callback, object pageData)
     where T : BaseUI, new()
    {
        ShowPage<T>(callback, pageData, true);
    }

    /// <summary>
    /// Uses T's full type name, which is both the registry key and the name reflection uses to
    /// create the page.
    /// </summary>
    private static void ShowPage<T>(Action callback, object pageData, bool isAsync)
        where T : BaseUI, new()
    {
        Type type = typeof(T);
        string pageName = type.ToString();
        ShowPage(pageName, pageData, isAsync, callback);
    }

    public static void ShowPage(string pageName, BaseUI pageInstance, Action callback)
    {
        ShowPage(pageName, pageInstance, callback, null, true);
    }

    public static void ShowPage(string pageName, BaseUI pageInstance = null, object pageData = null)
    {
        ShowPage(pageName, pageInstance, null, pageData, false);
    }

    public static void ShowPage(string pageName, BaseUI pageInstance, Action callback, object pageData)
    {
        ShowPage(pageName, pageInstance, callback, pageData, true);
    }

    /// <summary>
    /// The given instance is not passed on. The page is resolved by pageName through the registry
    /// or by reflection, so pageName must be the full type name.
    /// </summary>
    private static void ShowPage(string pageName, BaseUI pageInstance, Action callback, object pageData
          , bool isAsync)
    {
        ShowPage(pageName, pageData, isAsync, callback);
    }

    /// <summary>
    /// Opens a page by name once the unlock module allows it; if the page is locked, the unlock
    /// description is shown as a text tip instead. A registered instance is reused when present,
    /// otherwise a new one is built by reflection.
    /// </summary>
    private static void ShowPage(string pageName, object pageData, bool isAsync, Action callback)
    {
        UnlockModule unlockModule = ModuleManager.Instance.GetModule<UnlockModule>();
        string notOpenDesc = string.Empty;
        //允许打开
        if (unlockModule.IsUIOrToggleOpenAndNotForbid(pageName, ref notOpenDesc))
        {
            BaseUI pageInstance = null;
            if (m_allPages != null)
            {
                //pageName  代表一个Page的名字，也是这个Page的Class类名称。例如：MainUI
                if (m_allPages.ContainsKey(pageName))
                {
                    pageInstance = m_allPages[pageName];
                }
            }

            #region 根据字符串创建BaseUI的script
            if (pageInstance == null)
            {
                try
                {
                    System.Reflection.Assembly assembly = Assembly.GetExecutingAssembly();
                    // GetType needs the namespace-qualified name and searches only the executing
                    // assembly. An unknown name gives null rather than an exception, which leads
                    // to the error log below.
                    Type type = assembly.GetType(pageName);

                    if (type != null)
                    {
                        // Requires a public parameterless constructor. The as-cast yields null for
                        // a type that is not a BaseUI.
                        pageInstance = System.Activator.CreateInstance(type) as BaseUI;
                    }
                }
                catch (Exception)
                {
                    GameDebug.LogError("ShowPage函数，根据pageName:{0} 获取页面对象错误!", pageName);
                }
            }

            if (pageInstance != null)
            {
                ShowPage(pageInstance, pageData, isAsync, callback);
            }
            else
            {
                GameDebug.LogError("ShowPage，根据pageName:{0}创建pageInstance错误！", pageName);
            }
            #endregion
        }
        else
        {
            Singleton<UIManager>.Instance.ShowTextTipForUnlockDesc(notOpenDesc);
        }
    }
    /// <summary>
    /// UI 创建UI pageInstance
    /// </summary>
    /// <param name="pageInstance"></param>
    /// <param name="pageData"></param>
    /// <param name="isAsync"></param>
    /// <param name="callback"></param>
    private static void ShowPage(BaseUI pageInstance, object pageData, bool isAsync, Action callback)
    {
        // Both shared lists are created here, so UiUpdate can rely on mUpdateTempList once any
        // page has been registered.
        if (m_allPages == null)
        {
            m_allPages = new Dictionary<string, BaseUI>();
        }

        if (mUpdateTempList == null)
        {
            mUpdateTempList = new List<BaseUI>();
        }

        if (pageInstance != null)
        {
            // A HideOther page closes all non-ForeverPop pop-ups before it is shown.
            if (pageInstance.mMode == UIMode.HideOther)
            {
                CloseAllPopUp();
            }

            // Registered under its runtime type name, and a different instance under the same name
            // replaces the old entry.
            string pageName = pageInstance.GetType().ToString();
            if (!m_allPages.ContainsKey(pageName))
            {
                m_allPages.Add(pageName, pageInstance);
            }
            else if (m_allPages[pageName] != pageInstance)
            {
                m_allPages[pageName] = pageInstance;
            }

            pageInstance.data = pageData;
            // The callback is used only on the async path; with isAsync false it is dropped.
            if (isAsync)
            {
                pageInstance.Show(callback);
            }
            else
            {
                pageInstance.Show();
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// 查询某个页面是否已经打开
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public static bool IsShowPage<T>()
    {
        // True only when T is registered and its page reports active; an unregistered T gives
        // false, even before any page exists.
        Type type = typeof(T);
        string pageName = type.ToString();
        if (m_allPages != null && m_allPages.ContainsKey(pageName))
        {
            BaseUI page = m_allPages[pageName];
            if (page.isActive())
            {
                return true;
            }
        }

        return false;
    }
    #endregion

    #region
    /// <summary>
    /// Opens the UI that owns a toggle: the toggle id leads to its uiID, then to that UI's
    /// prototype, and the page is shown synchronously. The page data is a BaseUIDataParam holding
    /// the toggle to select first and the caller's data. If either prototype is missing, nothing
    /// opens and nothing is logged.
    /// </summary>
    public static void ShowPanel(int panelId, object userData = null)
    {
        #region 判断功能是否解锁
        UnlockModule unlockModule = ModuleManager.Instance.GetModule<UnlockModule>();
        string notOpenDesc = string.Empty;
        //允许打开
        if (unlockModule.IsUIOrToggleOpenAndNotForbid(panelId, ref notOpenDesc))
        {
            UnlockTogglePrototype toggleProto = PrototypeManager.GetInstance().GetPrototype<UnlockTogglePrototype>(panelId, true);
            if (toggleProto != null)
            {
                int uiPid = toggleProto.uiID;
                UnlockUIPrototype uiProto = PrototypeManager.GetInstance().GetPrototype<UnlockUIPrototype>(uiPid, true);
                if (uiProto != null)
                {
                    BaseUIDataParam paramObj = new BaseUIDataParam();
                    paramObj.SetInitialToggleById(panelId);
                    paramObj.customData = userData;

                    //创建并打开该Panel
                    ShowPage(uiProto.ui, paramObj, false, null);
                }
            }
        }
        else
        {
            Singleton<UIManager>.Instance.ShowTextTipForUnlockDesc(notOpenDesc);
        }
        #endregion
    }
    #endregion

    #region Message Box
    public static void ShowMessageBox<T>(object pageData = null)
     where T : MessageBoxUI, new()
    {
        ShowPage<T>(pageData);
    }


    /// <summary>
    /// True unless the type's short name has been marked by SetCantShowMessageBoxAgain; unmarked
    /// types count as showable.
    /// </summary>
    public bool IsCanShowMessageBoxAgain<T>()
    {
        return !isCantShowMessageAgain<T>();
    }

    private bool isCantShowMessageAgain<T>()
    {
        if (cantShowAgainMsgBoxDic.ContainsKey(typeof(T).Name))
        {
            return cantShowAgainMsgBoxDic[typeof(T).Name];
        }

        return false;
    }

    public void SetCantShowMessageBoxAgain<T>()
    {
        SetCantShowMessageBoxAgain(typeof(T).Name);
    }

    /// <summary>
    /// 设置某个弹窗不再显示
    /// </summary>
    /// <param name="msgBoxUIClassName"></param>
    public void SetCantShowMessageBoxAgain(string msgBoxUIClassName)
    {
        // Adds or overwrites, so marking the same name twice is harmless.
        if (!cantShowAgainMsgBoxDic.ContainsKey(msgBoxUIClassName))
        {
            cantShowAgainMsgBoxDic.Add(msgBoxUIClassName, true);
        }
        else
        {
            cantShowAgainMsgBoxDic[msgBoxUIClassName] = true;
        }
    }

    #endregion


    /// <summary>
    /// Pops the top page and re-shows the one beneath it. It needs at least two entries, so the
    /// bottom page is never popped here. If the new top is an async UI, the popped page is hidden
    /// only when that show's callback runs; otherwise it is hidden first. reOpen applies only in
    /// the synchronous branch and shows the popped page again afterwards.
    /// </summary>
    public static void ClosePage(bool reOpen = false)
    {
        if (m_currentPageNodes == null || m_currentPageNodes.Count <= 1)
        {
            return;
        }

        BaseUI flipUI = m_currentPageNodes[m_currentPageNodes.Count - 1];

        m_currentPageNodes.RemoveAt(m_currentPageNodes.Count - 1);

        if (m_currentPageNodes.Count > 0)
        {
            BaseUI lastUI = m_currentPageNodes[m_currentPageNodes.Count - 1];
            if (lastUI.mIsAsyncUI)
            {
                ShowPage(lastUI.mName, lastUI, delegate ()
                {
                    flipUI.Hide();
                }, lastUI.rawData);
            }
            else
            {
                flipUI.Hide();
                ShowPage(lastUI.mName, lastUI, lastUI.rawData);

                if (reOpen)//如果需要重新打开
                {
                    ShowPage(flipUI.mName, flipUI);
                }
            }
        }
    }

    //根据target实例关闭页面
    public static void ClosePage(BaseUI target)
    {
        if (target == null)
        {
            return;
        }

        #region 不隐藏menu 或 有parent
        // An already hidden page is only unlinked from the stack and the method returns without
        // hiding or destroying it. If no stack list exists yet, control falls through to the hide
        // and destroy steps.
        if (!target.isActive() && m_currentPageNodes != null)
        {
            for (int i = 0; i < m_currentPageNodes.Count; ++i)
            {
                if (m_currentPageNodes[i] == target)
                {
                    m_currentPageNodes.RemoveAt(i);
                    break;
                }
            }

            return;
        }
        #endregion

        #region  该target位于节点顶端
        if (m_currentPageNodes != null && m_currentPageNodes.Count >= 1 && m_currentPageNodes[m_currentPageNodes.Count - 1] == target)
        {
            m_currentPageNodes.RemoveAt(m_currentPageNodes.Count - 1);

            if (m_currentPageNodes.Count > 0)
            {
                BaseUI lastUI = m_currentPageNodes[m_currentPageNodes.Count - 1];

                if (!lastUI.mIsAsyncUI)
                {
                    target.Hide();
                    ShowPage(lastUI.mName, lastUI, lastUI.rawData);
                }

                else
                {
                    ShowPage(lastUI.mName, lastUI, delegate ()
                    {
                        target.Hide();
                    }, lastUI.rawData);
                }

                // Forces a garbage collection only when at least Game.MINMUM_GC_TIME has passed
                // since the last one and the frame rate is above Game.MINMUM_GC_FRAMERATE.
                // Updating the timestamp makes the next collection wait again.
                float timePassed = UnityEngine.Time.time - Game.Instance.LastGCTime;
                if (timePassed > Game.MINMUM_GC_TIME && Game.Instance.FPS > Game.MINMUM_GC_FRAMERATE)
                {
                    GC.Collect();
                    Game.Instance.LastGCTime = UnityEngine.Time.time;
                }

                // Returns before the final hide and destroy, because target was hidden above or
                // will be hidden in the show callback. If popping emptied the stack, control falls
                // through instead.
                return;
            }
        }
        else
        {
            // Target is not on top: a page that needs back is removed from wherever it sits in the
            // stack, and nothing else is re-shown.
            if (target.CheckIfNeedBack())
            {
                for (int i = 0; i < m_currentPageNodes.Count; ++i)
                {
                    if (m_currentPageNodes[i] == target)
                    {
                        m_currentPageNodes.RemoveAt(i);
                        target.Hide();
                        break;
                    }
                }
            }
        }
        #endregion

        target.Hide();

        // Only pages kept off the back stack are destroyed. Pages that need back keep their
        // GameObject, so the registry can show them again.
        if (!target.CheckIfNeedBack())
        {
            if (target.mBlurBgGo != null)
            {
                UnityEngine.GameObject.Destroy(target.mBlurBgGo);
            }
            UnityEngine.GameObject.Destroy(target.mGameObject);
        }
    }

    /// <summary>
    /// Closes each registered pop-up whose GameObject still exists, except those in ForeverPop
    /// mode.
    /// </summary>
    private static void CloseAllPopUp()
    {
        foreach (System.Collections.Generic.KeyValuePair<string, BaseUI> page in m_allPages)
        {
            if (page.Value != null
                && page.Value.mGameObject != null
                && page.Value.mType == UIType.PopUp
                && page.Value.mMode != UIMode.ForeverPop)
            {
                ClosePage(page.Value);
            }
        }
    }

    /// <summary>
    /// 关闭页面
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public static void ClosePage<T>() where T : BaseUI
    {
        Type type = typeof(T);
        string pageName = type.ToString();
        if (m_allPages != null && m_allPages.ContainsKey(pageName))
        {
            ClosePage(m_allPages[pageName]);
        }
    }

    /// <summary>
    /// Logs an error instead of closing when the name was never registered. The name must be the
    /// full type name.
    /// </summary>
    public static void ClosePage(string pageName)
    {
        if (m_allPages != null && m_allPages.ContainsKey(pageName))
        {
            ClosePage(m_allPages[pageName]);
        }
        else
        {
            GameDebug.LogError(pageName + " havnt show yet!");
        }
    }

    private static List<BaseUI> mUpdateTempList = null;

    /// <summary>
    /// Ticks each active registered page. Active pages are first copied into the reused
    /// mUpdateTempList, so a page Update that changes the registry does not disturb the dictionary
    /// enumeration. Nothing runs while the back stack list does not exist, even if pages are
    /// registered.
    /// </summary>
    public static void UiUpdate(float deltaTime)
    {
        if (mUpdateTempList != null)
        {
            mUpdateTempList.Clear();
        }

        if (m_currentPageNodes == null)
        {
            return;
        }

        if (m_allPages == null || m_allPages.Count <= 0)
        {
            return;
        }

        foreach (var page in m_allPages)
        {
            if (page.Value != null && page.Value.isActive())
            {
                mUpdateTempList.Add(page.Value);
            }
        }

        for (int i = 0, max = mUpdateTempList.Count; i < max; i++)
        {
            mUpdateTempList[i].Update(deltaTime);
        }
    }
    #region

    public void ShowNetErrorText(string tipMsg)
    {
        UIRoot.Instance.ShowNetTipMsg(tipMsg);
    }

    public void HidNetErrorText()
    {
        UIRoot.Instance.HideNetTipMsg();
    }

    /// <summary>
    /// Queues a tip and starts the display chain when it is idle. With tips queued, a message equal
    /// to the last queued one is skipped. With an empty queue, a message equal to the text of the
    /// last tip still moving on screen is skipped. Duplicates that are not adjacent are still
    /// queued.
    /// </summary>
    public void ShowTextTip(string tipMsg)
    {
        if (tipList.Count > 0)
        {
            if (tipList[tipList.Count - 1] == tipMsg)
            {
                return;
            }
        }
        else
        {
            GameObject lastMovingTipMsgGo = UIRoot.Instance.GetLastMovingTipMsgGo();

            if (lastMovingTipMsgGo != null)
            {
                Text lastMsgText = lastMovingTipMsgGo.GetComponentInChildren<Text>();

                if (lastMsgText != null && lastMsgText.text == tipMsg)
                {
                    return;
                }
            }
        }

        tipList.Add(tipMsg);

        if (!IsShowTextTip)
        {
            Game.Instance.StartCoroutine(ShowTextTipEnumera());
        }

    }

    /// <summary>
    /// Only a null description gets the fixed fallback text; any other value is passed through as
    /// it is.
    /// </summary>
    public void ShowTextTipForUnlockDesc(string notOpenDesc)
    {
        if (notOpenDesc != null)
        {
            Singleton<UIManager>.Instance.ShowTextTip(notOpenDesc);
        }
        else
        {
            Singleton<UIManager>.Instance.ShowTextTip("对应模块未解锁");
        }
    }

    /// <summary>
    /// Shows one queued tip per run and then starts itself again, so the chain stops only when a
    /// run finds the queue empty and resets the delay and flag. Each step adds 0.2 s divided by the
    /// current queue length to the wait. With 4 tips queued and none added, the waits are 0.05,
    /// ≈0.117, ≈0.217 and ≈0.417 s.
    /// </summary>
    IEnumerator ShowTextTipEnumera()
    {
        if (tipList.Count > 0)
        {
            IsShowTextTip = true;

            TextTipDelay += 0.2f / (float)tipList.Count;

            yield return new WaitForSeconds(TextTipDelay);

            string tipMsg = tipList[0];

            tipList.RemoveAt(0);

            NewTips newTipsItem = Utilities.InstantiateByPrefabName<NewTips>("NewTips", "Prefab/UI/");

            newTipsItem.text = tipMsg;

            // Each tip is a fresh prefab instance, handed to UIRoot together with half its Text's
            // preferred height.
            UIRoot.Instance.ShowTipMsgAction(newTipsItem.gameObject, newTipsItem.GetComponent<Text>().preferredHeight / 2);

            Game.Instance.StartCoroutine(ShowTextTipEnumera());
        }
        else
        {
            TextTipDelay = 0;
            IsShowTextTip = false;
        }
    }
    #endregion

    #region

    /// <summary>
    /// 关闭所有UI(除了主界面)
    /// </summary>
    public static void CloseAllUI()
    {
        // Closes every registered page except MainUI-mode ones, each by the same routes as a
        // single ClosePage call. The registry must already exist.
        foreach (KeyValuePair<string, BaseUI> page in m_allPages)
        {
            BaseUI currPageNode = page.Value;

            if (currPageNode.mMode != UIMode.MainUI)
            {
                ClosePage(currPageNode);
            }
        }
    }

    /// <summary>
    /// 关闭请求中UI
    /// </summary>
    public static void CloseConnectingUI()
    {
        ClosePage<ConnectingUI>();
    }

    /// <summary>
    /// 打开请求中UI,参数依次为：是否显示时间限制，未响应回调，UI背景是否透明
    /// </summary>
    public static void OpenConnectingUI(bool LimitShowTime = false, Action callback = null, bool isGraphic = false)
    {
        // The page data is an object[] in the order LimitShowTime, callback, isGraphic, and
        // ConnectingUI has to read it in that order.
        object[] data = { LimitShowTime, callback, isGraphic };
        ShowPage<ConnectingUI>(data);
    }

    #endregion

    #region ui
    /// <summary>
    /// 请求中 短暂跳出窗
    /// </summary>
    /// <param name="message"></param>
    public static void OpenMessageTips(string message)
    {
    }

    /// <summary>
    ///提示
    /// </summary>
    /// <param name="param"></param>
    public static void CloseMessageBox(int param, bool isServerRetry = false)
    {
    }

    /// <summary>
    ///   错误
    /// </summary>
    /// <param name="message"></param>
    public static void OpenMessageBox(string message, bool isServerRetry = false)
    {
    }

    public static void OpenDoubleMessageBox(string message, bool isServerRetry = false)
    {
    }

    /// <summary>
    /// OKbutton
    /// </summary>
    /// <param name="callBack"></param>
    public static void SetOKButtonFun(OnTouchButtonHandler callBack)
    {
        // Handlers accumulate: += adds to the multicast delegate instead of replacing it, so two
        // calls keep both handlers.
        mokButtonFun += callBack;
    }

    /// <summary>
    /// Cacelbutton
    /// </summary>
    /// <param name="handler"></param>
    public static void SetCancelButtonFun(OnTouchButtonHandler handler)
    {
        mCancelButtonFun += handler;
    }
    #endregion

    #region UI Data Util

    /// <summary>
    /// UnlockUIPrototype entries are searched by their ui, then UnlockTogglePrototype entries by
    /// their name; null when neither holds it.
    /// </summary>
    public static PrototypeData GetUIOrToggleProtoByName(string unlockUIOrToggleName)
    {
        List<PrototypeData> unlockUI_DataList = PrototypeManager.GetInstance().GetDataListByType<UnlockUIPrototype>();

        if (unlockUI_DataList != null)
        {
            for (int i = 0; i < unlockUI_DataList.Count; i++)
            {
                UnlockUIPrototype unlockUI = unlockUI_DataList[i] as UnlockUIPrototype;
                if (unlockUI != null)
                {
                    if (unlockUI.ui == unlockUIOrToggleName)
                    {
                        return unlockUI;
                    }
                }
            }
        }

        // Toggles are matched by mName, and only after no UI entry matched, so a UI name wins over
        // an equal toggle name.
        List<PrototypeData> unlockToggle_DataList = PrototypeManager.GetInstance().GetDataListByType<UnlockTogglePrototype>();

        if (unlockToggle_DataList != null)
        {
            for (int i = 0; i < unlockToggle_DataList.Count; i++)
            {
                if (unlockToggle_DataList[i].mName == unlockUIOrToggleName)
                {
                    return unlockToggle_DataList[i];
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the matching prototype's mPid, or 0 with an error log when the name matches nothing.
    /// </summary>
    public static int GetUIOrTogglePidByName(string uiOrToggleName)
    {
        PrototypeData data = GetUIOrToggleProtoByName(uiOrToggleName);

        if (data != null)
        {
            if (data is UnlockUIPrototype)
            {
                return (data as UnlockUIPrototype).mPid;
            }
            else if (data is UnlockTogglePrototype)
            {
                return (data as UnlockTogglePrototype).mPid;
            }
            else
            {
                GameDebug.LogError("GetUIOrTogglePidByName获取的data是没有识别的类型");
            }
        }
        else
        {
            GameDebug.LogError("GetUIOrTogglePidByName uiOrToggleName:{0} 没有获取到PrototypeData",uiOrToggleName);
        }

        return 0;
    }

    /// <summary>
    /// Uses the same lookup as IsShowPage but returns the page itself, or null when it is
    /// unregistered or hidden.
    /// </summary>
    public static BaseUI DebugGetShowingPage<T>()
    {
        Type type = typeof(T);
        string pageName = type.ToString();
        if (m_allPages != null && m_allPages.ContainsKey(pageName))
        {
            BaseUI page = m_allPages[pageName];

            if (page.isActive())
            {
                return page;
            }
        }

        return null;
    }
    #endregion
}
