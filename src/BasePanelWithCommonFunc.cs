/*
 * Extends the panel base with a CommonFuncUtilities helper built around this instance. Nearly
 * every public call goes straight to that helper: child lookup, prefab instantiation, buttons,
 * notifications, countdowns, prototype and module access, and sending commands. The lifecycle
 * overrides call the base hook first and then the helper, so the helper follows the panel's awake,
 * hide and per-frame update. Subclasses override OnCmd, OnNotification and OnUpdateAllInView,
 * which are empty here. Closing is reported through OnClickCloseBtnAction.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using CommonFunc;
using Google.Protobuf;

public class BasePanelWithCommonFunc : BasePanel, CommonFuncInterface
{
    public BasePanelWithCommonFunc(string path)
        : base(path)
    {
        // The helper is built only after the base constructor returns, and OnAwake uses cf, so
        // nothing may reach Awake during base construction; base(path) never calls Awake.
        init();
    }

    public BasePanelWithCommonFunc(Transform parent)
        : base(parent)
    {
        // base(parent) passes an empty path, so the base loads nothing. When an object and a
        // parent are both present, the parent is applied here and Awake gets a null parent, so it
        // only resets scale and position and runs OnAwake.
        init();
        if (gameObject != null && parent != null)
        {
            gameObject.transform.SetParent(parent, false);
            Awake(gameObject, null, null);
        }
    }

    void init()
    {
        // The helper receives this panel as its CommonFuncInterface.
        cf = new CommonFuncUtilities(this);
    }

    protected CommonFuncUtilities cf = null;
    public event Action OnClickCloseBtnAction;

    public CommonFuncUtilities GetCommonFuncUtilities() => cf;

    public virtual void OnClickCloseBtn()
    {
        // Raised only when at least one handler is subscribed; an override must call the base to
        // keep the event firing.
        if (OnClickCloseBtnAction != null)
        {
            OnClickCloseBtnAction();
        }
    }

    public GameObject GetGameObject() => gameObject;

    public Transform GetTransform() => mTransform;

    /// <summary>
    /// Empty defaults for subclasses to override.
    /// </summary>
    public virtual void OnCmd(int protoId, DataProcessCommand cmd) { }
    public virtual void OnNotification(Notification notify) { }

    public virtual void OnUpdateAllInView(bool allInView) { }


    protected override void OnAwake(object data = null)
    {
        // The data argument is dropped: the base hook receives null and the helper's OnAwake takes
        // none.
        base.OnAwake(null);
        cf.OnAwake();
    }

    protected override void OnHide()
    {
        base.OnHide();
        cf.OnHide();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
        cf.OnHide();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
        // The helper is updated after the base hook on each call.
        cf.OnUpdate();
    }

    /// <summary>
    /// Read-only views onto helper state, so a value changed on the helper shows through here.
    /// </summary>
    protected string commonPopUITemplatePath => cf.commonPopUITemplatePath;
    protected string bagEquipCellPrefabPath => cf.msBagEquipCellPrefabPath;
    protected string bagItemUIPrefabPath => cf.msBagItemUIPrefabPath;
    protected RectTransform content => cf.content;

    /// <summary>
    /// closeBtn and titleText read and write the helper's fields, so assigning here replaces the
    /// helper's reference.
    /// </summary>
    public Button closeBtn
    {
        get => cf.closeBtn;
        set => cf.closeBtn = value;
    }

    public Text titleText
    {
        get => cf.titelText;
        set => cf.titelText = value;
    }

    public string btnPrefabShortPath => cf.btnPrefabShortPath;


    /// <summary>
    /// The GetChild and GetChildren overloads below return whatever the helper returns. The ref
    /// forms let the helper assign the found component into the caller's variable.
    /// </summary>
    public Component GetChild(string childName, string componentType, UnityEngine.Events.UnityAction BtnClickHandle = null)
    {
        return cf.GetChild(childName, componentType, BtnClickHandle);
    }

    public T GetChild<T>(string childName, UnityEngine.Events.UnityAction BtnClickHandle = null) where T : Component
    {
        return cf.GetChild<T>(childName, BtnClickHandle);
    }

    public void GetChild<T>(string childName, ref T t, UnityEngine.Events.UnityAction BtnClickHandle = null) where T : Component
    {
        cf.GetChild<T>(childName, ref t, BtnClickHandle);
    }



    public Component GetChild(Transform transform, string childName, string componentType, UnityEngine.Events.UnityAction BtnClickHandle = null)
    {
        return cf.GetChild(transform, childName, componentType, BtnClickHandle);
    }

    /// <summary>
    /// The search starts from the given transform.
    /// The same holds for the ref overload and the GetChildren overloads below.
    /// </summary>
    public T GetChild<T>(Transform transform, string childName, UnityEngine.Events.UnityAction BtnClickHandle = null) where T : Component
    {
        return cf.GetChild<T>(transform, childName, BtnClickHandle);
    }

    public void GetChild<T>(Transform transform, string childName, ref T t, UnityEngine.Events.UnityAction BtnClickHandle = null) where T : Component
    {
        cf.GetChild<T>(transform, childName, ref t, BtnClickHandle);
    }

    public T GetPrototype<T>(int id, bool logNotFoundError = true) where T : PrototypeData => cf.GetPrototype<T>(id, logNotFoundError);

    public T GetModule<T>() where T : BaseObject => cf.GetModule<T>();

    /// <summary>
    /// prefabPath defaults to the same folder the base constructors load from; deleChildren is
    /// passed through unchanged.
    /// </summary>
    public T InstantiatePrefabAndSetParent<T>(string prefabName, Transform parent, string prefabPath = "Prefab/UI/",bool deleChildren = true) where T : Component
    {
        return cf.InstantiatePrefabAndSetParent<T>(prefabName, parent, prefabPath, deleChildren);
    }

    public List<T> InstantiatePrefabsAndSetParent<T, D>(Transform parent, string prefabName, List<D> dataList, Action<T, D> callback) where T : Component
    {
        // The parent moves from the first parameter here to the first argument of the helper call;
        // callback receives each created component together with its data item.
        return cf.InstantiatePrefabsAndSetParent(parent, prefabName, dataList, callback);
    }

    //只创建不加载;传nll时 就存储这些btn
    public List<T> GetChildren<T>(Transform transform, string childNameFormat, int childCount, UnityEngine.Events.UnityAction BtnClickHandle = null) where T : Component
    {
        return cf.GetChildren<T>(transform, childNameFormat, childCount, BtnClickHandle);
    }

    public List<T> GetChildren<T>(Transform transform, string childNameFormat, UnityEngine.Events.UnityAction BtnClickHandle = null) where T : Component
    {
        return cf.GetChildren<T>(transform, childNameFormat, BtnClickHandle);
    }

    //只根据名字查找
    public List<T> GetChildren<T>(string childNameFormat, UnityEngine.Events.UnityAction BtnClickHandle = null) where T : Component
    {
        return cf.GetChildren<T>(childNameFormat, BtnClickHandle);
    }
    public List<T> GetChildren<T>(string childNameFormat, int childCount, UnityEngine.Events.UnityAction BtnClickHandle = null) where T : Component
    {
        return cf.GetChildren<T>(childNameFormat, childCount, BtnClickHandle);
    }

    /// <summary>
    /// Notification, countdown, size, button, title and command calls are forwarded one to one, and
    /// any state they keep lives in the helper.
    /// </summary>
    public void AddNotification(string notificationName) => cf.AddNotification(notificationName);

    public void RemoveCountdowns() => cf.RemoveCountdowns();

    public void RemoveCountdown(Countdown countdown) => cf.RemoveCountdown(countdown);

    public CountdownClockTime CreateCountdownClockTime(long toUnixTime) => cf.CreateCountdownClockTime(toUnixTime);

    public Vector2 GetSizeDelta() => cf.GetSizeDelta();

    public Vector2 SetSizeDelta(Vector2 size) => cf.SetSizeDelta(size);

    public GameObject AddBtn(string btnName, string btnShowStr, UnityEngine.Events.UnityAction action = null, Func<string, bool> isCanPlaySound = null) => cf.AddBtn(btnName, btnShowStr, action, isCanPlaySound);

    public GameObject AddBtn(string btnPrefabPath, Transform btnParent, string btnName, string btnShowStr, UnityEngine.Events.UnityAction action) => cf.AddBtn(btnPrefabPath, btnParent, btnName, btnShowStr, action);

    public GameObject AddBtn(Transform btnParent, string btnName, string btnShowStr, UnityEngine.Events.UnityAction action) => cf.AddBtn(btnParent, btnName, btnShowStr, action);

    public void RemoveBtns() => cf.RemoveBtns();

    public void ClearNotification() => cf.ClearNotification();

    public void SendNotification(string notificationName, object content) =>cf.SendNotification(notificationName, content);

    public Countdown CreateCountdownSecond(int countdownSec) => cf.CreateCountdownSecond(countdownSec);

    public void SetTitle(string title) => cf.SetTitle(title);

    public void SetCloseBtnVisible(bool visible) => cf.SetCloseBtnVisible(visible);

    public void SendCmd(int protoId, IMessage msg) => cf.SendCmd(protoId, msg);

    public void CreateDropItems(Transform parent, int dropId) => cf.CreateDropItems(parent, dropId);
}
