/*
 * Serves as a helper that a UI panel owns and forwards to. It binds the panel's standard child
 * controls, creates buttons, prefabs and particle effects under given parents, and tracks
 * subscriptions, countdowns and effect instances so they can be released together. The
 * CommonFuncInterface given to the constructor supplies the panel's transform and GameObject, and
 * it receives the callbacks registered here: close and mask clicks, notifications, server commands
 * and view-region results. The owner calls OnAwake first to bind controls, OnUpdate every frame to
 * advance countdowns and the view-region check, and OnHide to drop notifications, commands and
 * countdowns. Effect instances are destroyed in this class only when PlayUIEffect shrinks a cached
 * list or when ClearUIEffect runs.
 */
using System.Collections.Generic;
using Google.Protobuf;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using System;
using CommonFunc;

namespace CommonFunc
{
    public class CommonFuncUtilities
    {
        /// <summary>
        /// Returns the projection parameter t of point onto the line through lineStart and lineEnd,
        /// where 0 is lineStart and 1 is lineEnd. The result is not clamped, so points beyond
        /// either end give values below 0 or above 1. Example: start (0,0,0), end (2,0,0), point
        /// (1,5,0) gives dot 2 over squared length 4, so t = 0.5; point (4,0,0) gives 8 / 4 = 2.
        /// </summary>
        public static float ClosestPointOnLineFactor(Vector3 lineStart, Vector3 lineEnd, Vector3 point)
        {
            var lineDirection = lineEnd - lineStart;
            float sqrLength = lineDirection.sqrMagnitude;

            //直线的两点是同一个，无法计算比例，直接返回0
            if (sqrLength <= 0.000001f)
            {
                return 0f;
            }
            // Dividing by the squared length rather than the length gives the fraction along the
            // segment directly, with no square root.
            return Vector3.Dot(point - lineStart, lineDirection) / sqrLength;
        }

        #region 定位控件获取，挂载通用功能脚本
        /// <summary>
        /// All forwarded callbacks and every lookup of the panel's own transform or GameObject go
        /// through this reference.
        /// </summary>
        private CommonFuncInterface cf;
        /// <summary>
        /// OnAwake looks up the two close-button names in order, so the first name wins if both
        /// children exist.
        /// </summary>
        private static string closeBtnName1 = "_closeBtn";
        private static string closeBtnName2 = "CloseBtn";
        private static string maskBtnName = "_maskBtn";
        private static string titleTextName = "_titleText";
        private static string contentRectName = "_content";
        private static string btnPrefabPath = "Prefab/UI/TipBtn";
        private static string btnGridLayoutName = "_btnGridLayout";
        /// <summary>
        /// The public setter lets the owner replace the bound close button. The old button keeps
        /// the listener that OnAwake added.
        /// </summary>
        protected Button _closeBtn; public Button closeBtn { get { return _closeBtn; } set { _closeBtn = value; } }
        protected Button maskBtn;
        protected Text _titleText; public Text titelText { get { return _titleText; } set { _titleText = value; } }
        protected RectTransform _content; public RectTransform content { get { return _content; } }
        protected GridLayoutGroup btnGridLayout;

        public ///<summary>
                 ///请使用cf.CommonFuncUtilities访问[cf.CommonFuncUtilities.]
                 ///</summary>
        CommonFuncUtilities(CommonFuncInterface cf)
        {
            // Nothing is looked up here. Child controls stay null until OnAwake runs.
            this.cf = cf;
        }

        ///<summary>
        ///子类需要在OnAwake里调用此函数 获取基础控件
        ///[cf.CommonFuncUtilities.OnAwake()]
        ///</summary>
        public void OnAwake()
        {
            //关闭按钮设置
            _closeBtn = GetChild<Button>(closeBtnName1);

            if (_closeBtn == null)
            {
                _closeBtn = GetChild<Button>(closeBtnName2);
            }
            if (_closeBtn != null)
            {
                // The close button and the mask button both end in OnClickCloseBtn, so either
                // click reaches cf.OnClickCloseBtn.
                _closeBtn.onClick.AddListener(OnClickCloseBtn);
            }

            maskBtn = GetChild<Button>(maskBtnName);
            if (maskBtn != null)
            {
                maskBtn.onClick.AddListener(OnClickCloseBtn);
            }

            //标题设置
            _titleText = GetChild<Text>(titleTextName);
            //内容设置
            _content = GetChild<RectTransform>(contentRectName);
            // AddBtn without a parent and RemoveBtns work only if this grid layout child was
            // found.
            btnGridLayout = GetChild<GridLayoutGroup>(btnGridLayoutName);
        }
        /// <summary>
        /// Wraps any Component so callers can read or write text without checking its type first.
        /// Only a wrapped Text component responds to the text property.
        /// </summary>
        public class IntellitComponent
        {
            private Component originalCom;
            public IntellitComponent(Component com)
            {
                this.originalCom = com;
            }

            public string text
            {
                get
                {
                    // The 'as' cast yields null for a non-Text component, so the getter returns an
                    // empty string and the setter does nothing.
                    Text textCom = originalCom as Text;
                    if (textCom != NULL.Instance)
                    {
                        return textCom.text;
                    }
                    return string.Empty;
                }
                set
                {
                    Text textCom = originalCom as Text;
                    if (textCom != NULL.Instance)
                    {
                        textCom.text = value;
                    }
                }
            }

        }
        /// <summary>
        /// AutoGetChildrenForControl fills this dictionary. Buttons are keyed by their object name
        /// plus "Btn", while images and texts are keyed by the bare name.
        /// </summary>
        protected Dictionary<string, IntellitComponent> children = new Dictionary<string, IntellitComponent>();
        #endregion
        #region 提供UI基础功能
        /// <summary>
        /// This list records every subscribed notification name, so ClearNotification can
        /// unsubscribe them all without the caller tracking them.
        /// </summary>
        List<string> addedNotificationNameList = new List<string>();
        List<int> registeredProtoIDs = new List<int>();
        List<Countdown> countdownList = new List<Countdown>();
        /// <summary>
        /// Maps an effect key (the effect ID, or "customKey-effectID") to the instances created for
        /// it. Instances stay cached between PlayUIEffect calls so they can be reused.
        /// </summary>
        Dictionary<string, List<GameObject>> effectList = new Dictionary<string, List<GameObject>>();
        public void ///<summary>
                 ///在OnHide()中调用,清理资源
                 ///[cf.CommonFuncUtilities.OnHide()]
                 ///</summary>
        OnHide()
        {
            // Effects in effectList are not touched here. Call HideAllUIEffect or ClearUIEffect
            // for those.
            ClearNotification();
            UnRegisterAllCmd();
            // Dropping the countdowns means OnUpdate no longer advances them.
            RemoveCountdowns();
        }
        public void ///<summary>
                 ///设定标题文字
                 ///[cf.CommonFuncUtilities.SetTitle()]
                 ///</summary>
        SetTitle(string title)
        {
            if (_titleText != NULL.Instance)
            {
                _titleText.text = title;
            }
        }
        public void ///<summary>
                 ///设定关闭按钮响应事件
                 ///[cf.CommonFuncUtilities.OnClickCloseBtn()]
                 ///</summary>
        OnClickCloseBtn()
        {
            // The click handling itself belongs to cf; this method only forwards the call.
            cf.OnClickCloseBtn();
        }
        public void ///<summary>
                 ///设定关闭按钮是否显示
                 ///[cf.CommonFuncUtilities.SetCloseBtnVisible()]
                 ///</summary>
        SetCloseBtnVisible(bool visible)
        {
            if (_closeBtn != NULL.Instance)
            {
                _closeBtn.gameObject.SetActive(visible);
            }
        }
        public void ///<summary>
                 ///清理所有按钮
                 ///[cf.CommonFuncUtilities.RemoveBtns()]
                 ///</summary>
        RemoveBtns()
        {
            if (btnGridLayout != NULL.Instance)
            {
                // Deletes every child of the button grid right away, including buttons that AddBtn
                // did not create.
                Utilities.DeleteChildrenImmediate(btnGridLayout.gameObject);
            }
        }
        /// <summary>
        /// Returns null if cf has no GameObject, or if its transform is a plain Transform, because
        /// the 'as' cast fails.
        /// </summary>
        public RectTransform rectTransform
        {
            get
            {
                if (cf.GetGameObject() != NULL.Instance)
                {
                    return cf.GetGameObject().transform as RectTransform;
                }
                return null;
            }
        }
        /// <summary>
        /// 获取组件的sizeDelta
        /// </summary>
        /// <returns></returns>
        public Vector2 GetSizeDelta()
        {
            if (rectTransform != NULL.Instance)
            {
                return rectTransform.sizeDelta;
            }
            // Returns a zero size when no RectTransform is available, so callers cannot tell a
            // missing transform apart from a real zero size.
            return Vector2.zero;
        }
        /// <summary>
        /// 设置组件的sizeDelta
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public Vector2 SetSizeDelta(Vector2 size)
        {
            if (rectTransform != NULL.Instance)
            {
                rectTransform.sizeDelta = size;
            }
            return Vector2.zero;
        }
        /// <summary>
        /// 添加操作按钮通用UI
        /// </summary>
        /// <param name="btnShowStr">btn显示文字</param>
        /// <param name="action">响应方法</param>
        /// <returns></returns>
        public GameObject AddBtn(string btnName, string btnShowStr, UnityAction action = null, Func<string, bool> isCanPlaySound = null)
        {
            if (btnGridLayout != NULL.Instance)
            {
                return AddBtn(btnGridLayout.transform, btnName, btnShowStr, action, isCanPlaySound);
            }
            return null;
        }
        /// <summary>
        /// 添加操作按钮通用UI
        /// </summary>
        /// <param name="btnParent">父节点</param>
        /// <param name="btnShowStr">btn显示文字</param>
        /// <param name="action">响应方法</param>
        /// <returns></returns>
        public GameObject AddBtn(Transform btnParent, string btnName, string btnShowStr, UnityAction action, Func<string, bool> isCanPlaySound = null)
        {
            // Uses the default button prefab path stored in the static field.
            return AddBtn(btnPrefabPath, btnParent, btnName, btnShowStr, action, isCanPlaySound);
        }
        /// <summary>
        /// 添加操作按钮通用UI
        /// </summary>
        /// <param name="btnPrefabPath"></param>
        /// <param name="btnParent">父节点</param>
        /// <param name="btnShowStr">btn显示文字</param>
        /// <param name="action">响应方法</param>
        /// <returns></returns>
        public GameObject AddBtn(string btnPrefabPath, Transform btnParent, string btnName, string btnShowStr, UnityAction action, Func<string, bool> isCanPlaySound = null)
        {
            // The resource is requested with the pool cache type. Instantiating from it below
            // produces an independent copy for this button.
            var btnPre = ResourcesManager.Instance.GetResource(btnPrefabPath, true, LoadCachType.Pool);
            if (btnPre != NULL.Instance && btnParent != NULL.Instance)
            {
                GameObject goBtn = GameObject.Instantiate(btnPre) as GameObject;
                // Assigning transform.parent keeps the world transform, which can change the local
                // scale. The scale is therefore reset to 1 below.
                goBtn.transform.parent = btnParent;
                //设置按钮响应方法
                Button btn = goBtn.GetComponent<Button>();
                if (btn != NULL.Instance)
                {
                    btn.transform.localScale = new Vector3(1, 1, 1);
                    // A null action is passed straight to AddListener.
                    btn.onClick.AddListener(action);
                    // The button's object name is set to btnName, so later GetChild lookups can
                    // find it by that name.
                    btn.name = btnName;
                }
                //设置按钮显示文字
                Text text = Utilities.GetChild<Text>(goBtn.transform, "Text");
                if (text != NULL.Instance)
                {
                    text.text = btnShowStr;
                }
                UIPlaySound uiPlaySound = btn.gameObject.GetComponentInChildren<UIPlaySound>();
                if (uiPlaySound != null)
                {
                    // The callback decides whether the click sound plays. Passing null overwrites
                    // any callback the prefab already had.
                    uiPlaySound.IsCanPlaySoundCallback = isCanPlaySound;
                }
                return goBtn;
            }
            return null;
        }
        /// <summary>
        /// 获取孩子pub
        /// </summary>
        /// <param name="childName">孩子名字（Struts2写法，-为分隔符，例：Image-Bg）</param>
        /// <param name="componentType">孩子组件类型</param>
        /// <param name="BtnClickHandle">Button事件</param>
        /// <returns></returns>
        public Component GetChild(string childName, string componentType, UnityAction BtnClickHandle = null)
        {
            // Each GetChild overload that does not take a transform searches under cf's transform
            // and returns null when cf has none.
            if (cf.GetTransform() != null)
            {
                return Utilities.GetChild(cf.GetTransform(), childName, componentType, BtnClickHandle);
            }
            return null;
        }
        /// <summary>
        /// 获取孩子pub
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="childName"></param>
        /// <param name="BtnClickHandle"></param>
        /// <returns></returns>
        public T GetChild<T>(string childName, UnityAction BtnClickHandle = null) where T : Component
        {
            if (cf.GetTransform() != null)
            {
                return Utilities.GetChild<T>(cf.GetTransform(), childName, BtnClickHandle);
            }
            return null;
        }

        public void GetChild<T>(string childName, ref T t, UnityAction BtnClickHandle = null) where T : Component
        {
            if (cf.GetTransform() != null)
            {
                // In the ref overloads t stays unchanged when there is no transform to search.
                Utilities.GetChild<T>(cf.GetTransform(), childName, ref t, BtnClickHandle);
            }
        }
        /// <summary>
        /// 获取孩子pub
        /// </summary>
        /// <param name="transform">父级别节点</param>
        /// <param name="childName">孩子名字（Struts2写法，-为分隔符，例：Image-Bg）</param>
        /// <param name="componentType">孩子组件类型</param>
        /// <param name="BtnClickHandle">Button事件</param>
        /// <returns></returns>
        public Component GetChild(Transform transform, string childName, string componentType, UnityAction BtnClickHandle = null)
        {
            if (transform != null)
            {
                return Utilities.GetChild(transform, childName, componentType, BtnClickHandle);
            }
            return null;
        }
        /// <summary>
        /// 获取孩子pub
        /// </summary>
        /// <param name="transform">父级别节点</param>
        /// <param name="childName">孩子名字（Struts2写法，-为分隔符，例：Image-Bg）</param>
        /// <param name="BtnClickHandle">Button事件</param>
        /// <returns></returns>
        public T GetChild<T>(Transform transform, string childName, UnityAction BtnClickHandle = null) where T : Component
        {
            if (transform != null)
            {
                return Utilities.GetChild<T>(transform, childName, BtnClickHandle);
            }
            return null;
        }
        public void GetChild<T>(Transform transform, string childName, ref T t, UnityAction BtnClickHandle = null) where T : Component
        {
            if (transform != null)
            {
                Utilities.GetChild<T>(transform, childName, ref t, BtnClickHandle);
            }
        }
        /// <summary>
        /// 包括开头带'_'的所有控件
        /// </summary>
        void AutoGetChildrenForControl()
        {
            var buttons = cf.GetTransform().GetComponentsInChildren<Button>();
            if (buttons != null)
                for (int i = 0; i < buttons.Length; i++)
                {
                    Button button = buttons[i];
                    if (button != NULL.Instance && button.gameObject.name.StartsWith("_"))
                    {
                        // Example: a button object named "_ok" is stored under "_okBtn". This
                        // suffix keeps it from colliding with an Image on the same object, which
                        // is stored under "_ok".
                        string btnName = string.Format("{0}Btn", button.gameObject.name);
                        if (!children.ContainsKey(btnName))
                        {
                            children.Add(btnName, new IntellitComponent(button));
                        }
                        else
                        {
                            // On a duplicate key the first component found is kept and the later
                            // one is only logged.
                            GameDebug.LogError("自动获取孩子错误，重复的button:{0} prefab:{1}", button.gameObject.name, cf.GetTransform().gameObject.name);
                        }
                    }
                }
            var images = cf.GetTransform().GetComponentsInChildren<Image>();
            if (images != null)

                for (int i = 0; i < images.Length; i++)
                {
                    Image image = images[i];
                    if (image != NULL.Instance && image.gameObject.name.StartsWith("_"))
                    {
                        if (!children.ContainsKey(image.gameObject.name))
                        {
                            children.Add(image.gameObject.name, new IntellitComponent(image));
                        }
                        else
                        {
                            GameDebug.LogError("自动获取孩子错误，重复的Image:{0} prefab:{1}", image.gameObject.name, cf.GetTransform().gameObject.name);
                        }
                    }
                }
            var texts = cf.GetTransform().GetComponentsInChildren<Text>();
            if (texts != null)
                for (int i = 0; i < texts.Length; i++)
                {
                    Text text = texts[i];
                    if (text != NULL.Instance && text.gameObject.name.StartsWith("_"))
                    {
                        if (!children.ContainsKey(text.gameObject.name))
                        {
                            children.Add(text.gameObject.name, new IntellitComponent(text));
                        }
                        else
                        {
                            GameDebug.LogError("自动获取孩子错误，重复的Text:{0} prefab:{1}", text.gameObject.name, cf.GetTransform().gameObject.name);
                        }
                    }
                }
        }
        /// <summary>
        /// Builds child names by formatting the index into childNameFormat. For example, "_item{0}"
        /// with childCount 3 looks up "_item0", "_item1" and "_item2".
        /// </summary>
        public List<T> GetChildren<T>(Transform transform, string childNameFormat, int childCount, UnityAction BtnClickHandle = null) where T : Component
        {
            List<T> children = new List<T>();
            for (int i = 0; i < childCount; i++)
            {
                T t = Utilities.GetChild<T>(transform, string.Format(childNameFormat, i), BtnClickHandle);
                if (t != NULL.Instance)
                {
                    children.Add(t);
                }
                else
                {
                    // A missing child is logged and skipped without adding a placeholder. Later
                    // entries move down, so list positions can differ from the name indices.
                    GameDebug.LogError("孩子:{0} 没有找到！", string.Format(childNameFormat, i));
                }
            }
            // Returns null rather than an empty list when nothing was found, so callers must check
            // for null.
            return children.Count > 0 ? children : null;
        }
        public List<T> GetChildren<T>(string childNameFormat, int childCount, UnityAction BtnClickHandle = null) where T : Component
        {
            return GetChildren<T>(cf.GetTransform(), childNameFormat, childCount, BtnClickHandle);
        }
        /// <summary>
        /// Probes indices from 0 upward and stops at the first missing child. For example,
        /// "_item0", "_item1" and "_item3" give two entries, because "_item2" ends the scan. At
        /// most 30 children are returned.
        /// </summary>
        public List<T> GetChildren<T>(Transform transform, string childNameFormat, UnityAction BtnClickHandle = null) where T : Component
        {
            int maxCount = 30;
            List<T> children = new List<T>();
            for (int i = 0; i < maxCount; i++)
            {
                T t = Utilities.GetChild<T>(transform, string.Format(childNameFormat, i), BtnClickHandle);
                if (t != null)
                {
                    children.Add(t);
                }
                else
                {
                    break;
                }
            }
            return children.Count > 0 ? children : null;
        }
        public List<T> GetChildren<T>(string childNameFormat, UnityAction BtnClickHandle = null) where T : Component
        {
            return GetChildren<T>(cf.GetTransform(), childNameFormat, BtnClickHandle);
        }
        /// <summary>
        /// 添加监听事件
        /// </summary>
        /// <param name="notificationName">时间名字</param>
        public void AddNotification(string notificationName)
        {
            // Each name is subscribed once. A second add only logs an error, so the single
            // OnNotification handler is never registered twice for the same name.
            if (!addedNotificationNameList.Contains(notificationName))
            {
                addedNotificationNameList.Add(notificationName);
                MessageController.Instance.AddNotification(notificationName, OnNotification, false);
            }
            else
            {
                GameDebug.LogError("AddNotification，重复添加notificationName:{0}", notificationName);
            }
        }

        /// <summary>
        /// 移除监听事件
        /// </summary>
        /// <param name="notificationName">时间名字</param>
        public void RemoveNotification(string notificationName)
        {
            // The name is dropped from the list before unsubscribing. Removing a name that was
            // never added still calls MessageController.
            addedNotificationNameList.Remove(notificationName);
            MessageController.Instance.RemoveNotification(notificationName, OnNotification);
        }
        public void ClearNotification()
        {
            // The loop runs backward because RemoveNotification removes the current entry from the
            // same list during iteration.
            for (int i = addedNotificationNameList.Count - 1; i >= 0; i--)
            {
                RemoveNotification(addedNotificationNameList[i]);
            }
            addedNotificationNameList.Clear();
        }
        /// <summary>
        /// 事件监听回调，转交给cf处理
        /// </summary>
        public void OnNotification(Notification notify)
        {
            cf.OnNotification(notify);
        }
        /// <summary>
        /// 创建一个事件
        /// </summary>
        /// <param name="notificationName">时间名字</param>
        /// <param name="content">传递信息</param>
        public void SendNotification(string notificationName, object content)
        {
            // This helper is passed as the sender, not cf.
            var notify = MessageController.Instance.getNotification(notificationName, this, content);
            notify.Send();
        }

        /// <summary>
        /// Forwards directly to the module and prototype managers, so panels can reach them through
        /// this object.
        /// </summary>
        public T GetModule<T>() where T : BaseObject
        {
            return ModuleManager.Instance.GetModule<T>();
        }

        public T GetPrototype<T>(int id, bool logNotFoundError = true) where T : PrototypeData
        {
            return PrototypeManager.GetInstance().GetPrototype<T>(id, logNotFoundError);
        }
        /// <summary>
        /// 监听服务器返回命令
        /// </summary>
        /// <param name="protoID">3200-19999</param>
        public void RegisterCmd(int protoID)
        {
            // The id is recorded so UnRegisterAllCmd can release it. A repeated id is recorded
            // again.
            registeredProtoIDs.Add(protoID);
            CommandManager.Register(protoID, OnCmd);
        }
        /// <summary>
        /// 服务器命令处理函数，不推荐使用
        /// </summary>
        /// <param name="protoId">服务器返回的协议ID</param>
        /// <param name="cmd">命令数据</param>
        public void OnCmd(int protoId, DataProcessCommand cmd)
        {
            // All registered protocol ids share this handler, so cf.OnCmd receives the protoId to
            // switch on.
            cf.OnCmd(protoId, cmd);
        }
        public void UnRegisterAllCmd()
        {
            if (registeredProtoIDs != null)
            {
                for (int i = 0; i < registeredProtoIDs.Count; i++)
                {
                    // Unregisters by id alone, without naming this handler.
                    CommandManager.UnRegister(registeredProtoIDs[i]);
                }
            }
        }
        /// <summary>
        /// 发送命令到服务器
        /// </summary>
        /// <param name="protoId">命令协议ID</param>
        /// <param name="msg">命令数据</param>
        public void SendCmd(int protoId, IMessage msg)
        {
            // Wraps the protobuf message in a request command and sends it at once. Responses
            // arrive through OnCmd only if the matching id was registered.
            RequestCommand cmd = new RequestCommand();
            RequestCommand.protoID = protoId;
            cmd.data = msg;
            cmd.Send();
        }
        #endregion
        #region 资源提取方法
        public string msBagItemUIPrefabPath = "BagUI/BagItemUI";
        public string msBagEquipCellPrefabPath = "BagEquipCell";
        public string btnPrefabShortPath = "TipBtn";

        public string commonPopUITemplatePath = "Prefab/UI/RankUI/CommonPopUITemplate";
        public string commonPopUITemplateName = "RankUI/CommonPopUITemplate";
        /// <summary>
        /// 实例化单个Prefab并且挂在父节点下
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="prefabName"></param>
        /// <param name="parent"></param>
        /// <param name="deleChildren"></param>
        /// <returns></returns>
        public T InstantiatePrefabAndSetParent<T>(string prefabName, Transform parent, string prefabPath = "Prefab/UI/", bool deleChildren = true) where T : Component
        {
            // Returns null when parent is null, and then nothing is deleted. When deleChildren is
            // true, the parent's existing children are removed before the new instance is added.
            T t = null;
            if (parent != NULL.Instance)
            {
                if (deleChildren)
                {
                    Utilities.DeleteChildren(parent.gameObject);
                }
                t = Utilities.InstantiateByPrefabName<T>(prefabName, prefabPath);
                if (t != NULL.Instance)
                {
                    // Passing false keeps the prefab's local values relative to the new parent.
                    // The anchors are then stretched so the instance fills the parent.
                    t.transform.SetParent(parent, false);
                    t.gameObject.SetAnchorStretchParent();
                }
            }
            return t;
        }
        /// <summary>
        /// 创建多个同样prefab并且赋值
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="D"></typeparam>
        /// <param name="parent"></param>
        /// <param name="prefabName"></param>
        /// <param name="dataList"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        public List<T> InstantiatePrefabsAndSetParent<T, D>(Transform parent, string prefabName, List<D> dataList, Action<T, D> callback) where T : Component
        {
            List<T> children = new List<T>();
            if (parent != NULL.Instance)
            {
                Utilities.DeleteChildren(parent.gameObject);
                if (dataList != NULL.Instance)
                {
                    for (int i = 0; i < dataList.Count; i++)
                    {
                        D t = dataList[i];
                        T child = Utilities.InstantiateByPrefabName<T>(prefabName);
                        // An instance that fails to load is skipped together with its data item,
                        // so the returned list can be shorter than dataList and its positions can
                        // differ.
                        if (child != NULL.Instance)
                        {
                            child.transform.SetParent(parent, false);
                            children.Add(child);
                            if (callback != NULL.Instance)
                            {
                                callback(child, t);
                            }
                        }
                    }
                }
            }
            // Returns null rather than an empty list for a null parent, a null or empty dataList,
            // or when no instance was created.
            return children.Count > 0 ? children : null;
        }
        /// <summary>
        /// 安装特效
        /// </summary>
        /// <param name="id"></param>
        /// <param name="parent"></param>
        /// <param name="delChildren"></param>
        /// <returns></returns>
        public Transform InstantiateEffectPrefab(int id, Transform parent, bool delChildren = true)
        {
            if (parent != NULL.Instance)
            {
                if (delChildren)
                {
                    Utilities.DeleteChildren(parent.gameObject);
                }
                // The effect ID is resolved through its prototype, whose mPrefab names a prefab
                // under "Prefab/Effect/". An unknown ID gives null, and the prototype lookup logs
                // it because logNotFoundError defaults to true.
                EffectPrefabPrototype ep = GetPrototype<EffectPrefabPrototype>(id);
                if (ep != NULL.Instance)
                {
                    Transform effectPrefab = Utilities.InstantiateByPrefabName<Transform>(ep.mPrefab, "Prefab/Effect/");
                    if (effectPrefab != NULL.Instance)
                    {
                        //不能修改特效的localScale
                        effectPrefab.transform.SetParent(parent, false);
                        // The effect sits at the parent's origin in x and y, with its z set to
                        // -10.
                        effectPrefab.transform.localPosition = new Vector3(0, 0, -10);
                        return effectPrefab.transform;
                    }
                }
            }
            return null;
        }
        #endregion
        #region  掉落列表
        public void CreateDropItems(Transform parent, int dropId)
        {
            if (parent != NULL.Instance)
            {
                // Clears the parent's children and does nothing with dropId.
                Utilities.DeleteChildren(parent.gameObject);
            }
        }
        #endregion
        #region 计时器
        public Countdown CreateCountdownSecond(int countdownSec)
        {
            // The countdown is tracked so OnUpdate can advance it. Callers should use
            // RemoveCountdown when they discard it early.
            CountdownSecond countdown = new CountdownSecond(countdownSec);
            countdownList.Add(countdown);
            return countdown;
        }
        /// <summary>
        /// Unlike CreateCountdownSecond, this returns the concrete type. toUnixTime is handed to
        /// CountdownClockTime unchanged.
        /// </summary>
        public CountdownClockTime CreateCountdownClockTime(long toUnixTime)
        {
            CountdownClockTime countdown = new CountdownClockTime(toUnixTime);
            countdownList.Add(countdown);
            return countdown;
        }
        public void RemoveCountdown(Countdown countdown)
        {
            if (countdownList != NULL.Instance)
            {
                countdownList.Remove(countdown);
            }
        }
        public void RemoveCountdowns()
        {
            if (countdownList != NULL.Instance)
            {
                // Only the references are dropped. The countdown objects are not stopped, but
                // OnUpdate no longer advances them.
                countdownList.Clear();
            }
        }
        #endregion
        #region  播放特效 （UI界面上，node Length == 1）
        /// <summary>
        /// cf must call this every frame. Countdowns and the view-region check advance only here.
        /// </summary>
        public void OnUpdate()
        {
            if (countdownList != null && countdownList.Count > 0)
            {
                for (int i = 0; i < countdownList.Count; i++)
                {
                    Countdown countdown = countdownList[i];
                    // Countdowns that are not counting stay in the list but are skipped.
                    if (countdown.IsCounting())
                    {
                        countdown.Update();
                    }
                }
            }
            OnUpdateCheckInViewRegion();
        }

        public GameObject PlayUIEffect(
            int effectID, MaskableGraphic parent,
            Vector3 pos, float scale, Quaternion rot,
            bool isLoop,
            RenderType renderType = RenderType.FRONT,
            int defaultLayer = 5,
            bool addParticleScale = true)
        {
            List<GameObject> gos = PlayUIEffect(effectID, 1, parent, pos, scale, rot, isLoop, renderType, defaultLayer, addParticleScale);
            // Returns the instance only when the key's list holds exactly one. If creation failed,
            // or the list could not be brought to one instance, it returns null.
            return (gos != NULL.Instance && gos.Count == 1) ? gos[0] : null;
        }
        /// <summary>
        /// 播放UI特效
        /// </summary>
        /// <param name="effectID">特效ID</param>
        /// <param name="num">播放数量</param>
        /// <param name="parent">父节点</param>
        /// <param name="pos">位置偏移</param>
        /// <param name="scale">缩放因子</param>
        /// <param name="rot">朝向</param>
        /// <param name="isLoop">是否循环</param>
        /// <param name="renderType">渲染类型（由控件的表现和配置有关）</param>
        /// <param name="defaultLayer">层级</param>
        /// <param name="addParticleScale">特效的粒子系统是否修改伸缩自适应--3D/UIEffect/UIEffect_1.prefab为3D特效资源控制此项</param>
        /// <returns></returns>
        public List<GameObject> PlayUIEffect(int customKey, int effectID, int num, MaskableGraphic parent,
            Vector3 pos, float scale, Quaternion rot,
            bool isLoop,
            RenderType renderType = RenderType.FRONT,
            int defaultLayer = 5,
            bool addParticleScale = true)
        {
            // The integer key is turned into a string. For example, customKey 7 with effect 1001
            // uses the key "7-1001".
            return PlayUIEffect(customKey.ToString(), effectID, num, parent, pos, scale, rot, isLoop, renderType, defaultLayer, addParticleScale);
        }
        public List<GameObject> PlayUIEffect(int effectID, int num, MaskableGraphic parent,
            Vector3 pos, float scale, Quaternion rot,
            bool isLoop,
            RenderType renderType = RenderType.FRONT,
            int defaultLayer = 5,
            bool addParticleScale = true)
        {
            // With no custom key the cache key is just the effect ID. That shared key is the one
            // IsUIEffectShowing and HideUIEffect look up.
            return PlayUIEffect(null, effectID, num, parent, pos, scale, rot, isLoop, renderType, defaultLayer, addParticleScale);
        }
        public List<GameObject> PlayUIEffect(string customKey, int effectID, int num, MaskableGraphic parent,
            Vector3 pos, float scale, Quaternion rot,
            bool isLoop,
            RenderType renderType = RenderType.FRONT,
            int defaultLayer = 5,
            bool addParticleScale = true)
        {
            // Reconciles the cached instance count for the key with num and then shows them all.
            // Returns null, and caches nothing, when parent is null.
            List<GameObject> gos = null;
            string key = string.Empty;
            if (string.IsNullOrEmpty(customKey))
            {
                // Example: effectID 1001 with no custom key gives "1001", and custom key "slot"
                // gives "slot-1001".
                key = effectID.ToString();
            }
            else
            {
                key = string.Format("{0}-{1}", customKey, effectID);
            }
            if (parent != NULL.Instance)
            {
                if (effectList.ContainsKey(key))
                {
                    gos = effectList[key];
                }
                if (gos == null)
                {
                    gos = new List<GameObject>();
                    effectList.Add(key, gos);
                }
                // Example: 1 cached and num 3 gives difcount 2, so two instances are created. 3
                // cached and num 1 gives -2, so the last two are destroyed.
                if (gos.Count != num)
                {
                    int difcount = num - gos.Count;
                    if (difcount > 0)
                    {
                        for (int i = 0; i < difcount; i++)
                        {
                            // Only new instances receive parent, pos, scale and rot. Reused
                            // instances keep their earlier parent and transform even when these
                            // arguments differ.
                            GameObject go = Utilities.PlayUIEffect(effectID, parent, pos, scale, rot, isLoop, renderType, defaultLayer, addParticleScale, false);
                            // A failed creation adds nothing, so the list can stay below num. The
                            // next call with the same key tries to create the missing instances
                            // again.
                            if (go != NULL.Instance)
                            {
                                gos.Add(go);
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < -difcount; i++)
                        {
                            GameObject go = gos[gos.Count - 1];
                            gos.RemoveAt(gos.Count - 1);
                            Object.Destroy(go);
                        }
                    }
                }
                for (int i = 0; i < gos.Count; i++)
                {
                    // Reactivates instances that HideUIEffect or HideAllUIEffect turned off
                    // earlier.
                    gos[i].SetActive(true);
                }
            }
            return gos;
        }
        public bool IsUIEffectShowing(int effectID)
        {
            // Looks only at the key built from the bare effect ID, so effects played with a custom
            // key are never reported here.
            if (effectList.ContainsKey(effectID.ToString()))
            {
                List<GameObject> gos = effectList[effectID.ToString()];
                if (gos != null && gos.Count > 0)
                {
                    // Only the first instance's activeSelf decides the result.
                    if (gos[0].activeSelf)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        public void HideUIEffect(int effectID)
        {
            // Like IsUIEffectShowing, this reaches only the entry without a custom key. Instances
            // are deactivated but stay cached for reuse.
            if (effectList.ContainsKey(effectID.ToString()))
            {
                for (int i = 0; i < effectList[effectID.ToString()].Count; i++)
                {
                    effectList[effectID.ToString()][i].SetActive(false);
                }
            }
        }
        public void HideAllUIEffect()
        {
            // Every key is hidden, including custom-key entries. Nothing is destroyed.
            foreach (KeyValuePair<string, List<GameObject>> kv in effectList)
            {
                for (int i = 0; i < kv.Value.Count; i++)
                {
                    kv.Value[i].SetActive(false);
                }
            }
        }
        public void ClearUIEffect()
        {
            foreach (KeyValuePair<string, List<GameObject>> kv in effectList)
            {
                for (int i = kv.Value.Count - 1; i >= 0; i--)
                {
                    // Destroys every cached instance under every key. Clearing the dictionary
                    // afterwards makes the next PlayUIEffect create fresh instances.
                    Object.Destroy(kv.Value[i]);
                }
            }
            effectList.Clear();
        }
        /// <summary>
        /// UI预制体播放围绕周边一圈的动态特效
        /// </summary>
        /// <param name="go">特效预制体，需要添加UizhuangbeiEffect脚本，依赖外接设置position信息，不设置的话，特效在左上角走圈圈</param>
        /// <param name="speedSec">速度，一圈所需要的时间秒</param>
        /// 需要注意，特效的粒子系统受父子关系的影响，需要重新设定方向，即直接给预制体的粒子系统设置局部坐标系
        public void PlayRectEffect(GameObject go, float speedSec = 1f)
        {
            // The effect circles the RectTransform of go's parent, so go must already sit under
            // the target UI element.
            if (go != null)
            {
                // Forces the canvas layout to finish first, so the parent rect's size is current
                // before the orbit path is read from it.
                Canvas.ForceUpdateCanvases();
                // Particles are simulated in the parent's space, so emitted particles follow the
                // parent rather than staying in world space.
                SetEffectSimulateSpace(go, go.transform.parent);
                UizhuangbeiEffect uizhuangbei = go.GetComponent<UizhuangbeiEffect>();
                if (uizhuangbei == null)
                {
                    // Adds the driver component when the prefab lacks it, so any effect object can
                    // be passed in.
                    uizhuangbei = go.AddComponent<UizhuangbeiEffect>();
                }
                uizhuangbei.PlayRectEffect(UizhuangbeiEffect.EnumClockDir.AntiClockWise, uizhuangbei.transform.parent as RectTransform, speedSec, true, null, 0);
            }
        }
        public void PlayRectEffect(List<GameObject> goList, float speedSec = 1f)
        {
            // Does nothing unless the list holds exactly two objects. Both orbit the same way and
            // differ only in the last argument passed to PlayRectEffect.
            if (goList != NULL.Instance && goList.Count == 2)
            {
                Canvas.ForceUpdateCanvases();
                SetEffectSimulateSpace(goList[0], goList[0].transform.parent);
                UizhuangbeiEffect uizhuangbei = goList[0].GetComponent<UizhuangbeiEffect>();
                if (uizhuangbei == null)
                {
                    uizhuangbei = goList[0].AddComponent<UizhuangbeiEffect>();
                }

                uizhuangbei.PlayRectEffect(UizhuangbeiEffect.EnumClockDir.AntiClockWise, uizhuangbei.transform.parent as RectTransform, speedSec, true, null, 0);

                SetEffectSimulateSpace(goList[1], goList[1].transform.parent);
                UizhuangbeiEffect uizhuangbei1 = goList[1].GetComponent<UizhuangbeiEffect>();
                if (uizhuangbei1 == null)
                {
                    uizhuangbei1 = goList[1].AddComponent<UizhuangbeiEffect>();
                }
                uizhuangbei1.PlayRectEffect(UizhuangbeiEffect.EnumClockDir.AntiClockWise, uizhuangbei1.transform.parent as RectTransform, speedSec, true, null, 2);
            }
        }
        /// <summary>
        /// Switches every ParticleSystem in go and its children to a custom simulation space rooted
        /// at space. The main module is a struct view in Unity, but setting its properties changes
        /// the particle system.
        /// </summary>
        private void SetEffectSimulateSpace(GameObject go, Transform space)
        {
            if (go != NULL.Instance)
            {
                ParticleSystem[] particles = go.GetComponentsInChildren<ParticleSystem>();
                if (particles != NULL.Instance)
                {
                    for (int i = 0; i < particles.Length; i++)
                    {
                        var main = particles[i].main;
                        main.simulationSpace = ParticleSystemSimulationSpace.Custom;
                        main.customSimulationSpace = space;
                    }
                }
            }

        }
        #endregion
        #region  一周框体响应事件
        /// <summary>
        /// Set by StartCheckInViewRegion and never cleared in this class. Once set, the check runs
        /// on every OnUpdate.
        /// </summary>
        bool startCheckInViewRegionFlag;
        /// <summary>
        /// 外界设定检查范围，默认检查祖父级，全包含或部分包含时，唤起OnUpdateAllInView
        /// </summary>
        /// <param name="view">检查范围</param>
        public void StartCheckInViewRegion(RectTransform view)
        {
            this.startCheckInViewRegionFlag = true;
            this.viewRegion = view;
        }
        /// <summary>
        /// 自动检查范围，默认检查祖父级，全包含或部分包含时，唤起OnUpdateAllInView
        /// </summary>
        public void StartCheckInViewRegion()
        {
            // Picks the nearest scroll container above cf's GameObject, checking
            // LoopHorizontalScrollRect first, then LoopVerticalScrollRect, then ScrollRect. If
            // none is found, no check starts. GetComponentInParent also checks the object itself.
            GameObject self = this.cf.GetGameObject();
            if (self != NULL.Instance)
            {
                LoopHorizontalScrollRect loopH = self.GetComponentInParent<LoopHorizontalScrollRect>();
                if (loopH != null)
                {
                    StartCheckInViewRegion(loopH.transform as RectTransform);
                    return;
                }
                LoopVerticalScrollRect loopV = self.GetComponentInParent<LoopVerticalScrollRect>();
                if (loopV != null)
                {
                    StartCheckInViewRegion(loopV.transform as RectTransform);
                    return;
                }
                ScrollRect scrollRect = self.GetComponentInParent<ScrollRect>();
                if (scrollRect != null)
                {
                    StartCheckInViewRegion(scrollRect.transform as RectTransform);
                    return;
                }
            }
        }
        /// <summary>
        /// Reused every frame by the view-region check, so it allocates no new arrays.
        /// </summary>
        Vector3[] viewWorldCornors = new Vector3[4];
        Vector3[] selfWorldCornors = new Vector3[4];
        RectTransform viewRegion;
        void OnUpdateCheckInViewRegion()
        {
            RectTransform selfRect = cf.GetTransform() as RectTransform;
            if (startCheckInViewRegionFlag && viewRegion != null && selfRect != null)
            {
                // GetWorldCorners fills the corners in the order bottom-left, top-left, top-right,
                // bottom-right, and the comparisons below pair the corners by that order.
                this.viewRegion.GetWorldCorners(viewWorldCornors);
                selfRect.GetWorldCorners(selfWorldCornors);
                bool inRegion = false;
                float offset = 0f;
                // True only when all four of the panel's corners lie inside the view, so partial
                // overlap counts as out. With offset 0, touching edges count as inside. Example: a
                // view spanning y 0 to 200 and a panel spanning y 190 to 210 give false.
                if (
                    selfWorldCornors[0].x >= viewWorldCornors[0].x + offset && selfWorldCornors[0].y >= viewWorldCornors[0].y + offset
                    && selfWorldCornors[1].x >= viewWorldCornors[1].x + offset && selfWorldCornors[1].y <= viewWorldCornors[1].y - offset
                    && selfWorldCornors[2].x <= viewWorldCornors[2].x - offset && selfWorldCornors[2].y <= viewWorldCornors[2].y - offset
                    && selfWorldCornors[3].x <= viewWorldCornors[3].x - offset && selfWorldCornors[3].y >= viewWorldCornors[3].y + offset
                    )
                {
                    inRegion = true;
                }

                // The result is reported on every frame while the check runs, not only when it
                // changes, so cf.OnUpdateAllInView should tolerate repeated identical values.
                OnUpdateAllInView(inRegion);

            }
        }
        void OnUpdateAllInView(bool allInView)
        {
            this.cf.OnUpdateAllInView(allInView);
        }

        #endregion
    }
}
