/*
 * A UI page base class that hands most of its work to one CommonFuncUtilities helper, cf, built in
 * init around the page itself. The constructors create cf before anything reads it, and the
 * three-argument constructor then sets uiPath from the helper's template path. Lifecycle overrides
 * run the base class step first, then the matching helper step. Members in the forwarding region
 * pass straight through to cf, so subclasses can call child lookup, prefab spawning, countdowns,
 * notifications and commands on the page itself.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Events;

public class BaseUIWithCommonFunc : BaseUI, CommonFunc.CommonFuncInterface
{
    /// <summary>
    /// Defaults to a Normal page that hides other pages and has no collider, with all setup done by
    /// the chained constructor.
    /// </summary>
    public BaseUIWithCommonFunc() : this(UIType.Normal, UIMode.HideOther, UICollider.None)
    {
        init();
    }

    public BaseUIWithCommonFunc(UIType type, UIMode mode, UICollider col)
        : base(type, mode, col)
    {
        // init must run before the next line: commonPopUITemplatePath reads through cf, and a null
        // cf would throw here.
        init();
        uiPath = commonPopUITemplatePath;
    }

    private void init()
    {
        // The helper is given this page, so it is tied to this page's GameObject and Transform
        // through the interface methods below.
        cf = new CommonFunc.CommonFuncUtilities(this);
    }

    /// <summary>
    /// Raised by OnClickCloseBtn after the page is closed; it stays null until a caller subscribes.
    /// </summary>
    public event System.Action OnClickCloseBtnAction;
    protected CommonFunc.CommonFuncUtilities cf;

    public CommonFunc.CommonFuncUtilities GetCommonFuncUtilities()
    {
        return cf;
    }

    /// <summary>
    /// Closes the page through UIManager first, so any OnClickCloseBtnAction subscribers run after
    /// ClosePage has returned; with no subscribers only the close happens.
    /// </summary>
    public virtual void OnClickCloseBtn()
    {
        UIManager.ClosePage(this);
        if (OnClickCloseBtnAction != null)
        {
            OnClickCloseBtnAction();
        }
    }

    public GameObject GetGameObject()
    {
        return mGameObject;
    }

    public Transform GetTransform()
    {
        return mTransform;
    }


    /// <summary>
    /// Empty hook for command results; a subclass overrides it to react, and the default ignores
    /// every command.
    /// </summary>
    public virtual void OnCmd(int protoId, DataProcessCommand cmd)
    {
    }

    /// <summary>
    /// Empty hook for notifications; the default does nothing.
    /// </summary>
    public virtual void OnNotification(Notification notify)
    {
    }

    /// <summary>
    /// Empty hook called with the helper's all-in-view state; the default does nothing.
    /// </summary>
    public virtual void OnUpdateAllInView(bool allInView)
    {
    }

    /// <summary>
    /// The base step runs first, so the base class has set up the page before cf.OnAwake uses it.
    /// </summary>
    protected override void OnAwake()
    {
        base.OnAwake();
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

    /// <summary>
    /// Each frame the base update runs, then cf.OnUpdate, which takes no delta time.
    /// </summary>
    protected override void OnUpdate(float deltaTime)
    {
        base.OnUpdate(deltaTime);
        cf.OnUpdate();
    }

    #region magic code: cf.~
    /// <summary>
    /// Each member in this region reads or writes cf directly and keeps no state of its own, so
    /// behaviour lives wholly in CommonFuncUtilities.
    /// </summary>
    protected string commonPopUITemplatePath
    {
        get { return cf.commonPopUITemplatePath; }
    }

    protected string bagEquipCellPrefabPath
    {
        get { return cf.msBagEquipCellPrefabPath; }
    }

    protected string bagItemUIPrefabPath
    {
        get { return cf.msBagItemUIPrefabPath; }
    }

    protected RectTransform content { get { return cf.content; } }

    public Button closeBtn { get { return cf.closeBtn; } set { cf.closeBtn = value; } }
    /// <summary>
    /// Maps to the helper field spelled titelText; the property name and the field name differ.
    /// </summary>
    public Text titleText { get { return cf.titelText; } set { cf.titelText = value; } }


    public Component GetChild(string childName, string componentType, UnityAction BtnClickHandle = null)
    {
        return cf.GetChild(childName, componentType, BtnClickHandle);
    }

    public T GetChild<T>(string childName, UnityAction BtnClickHandle = null) where T : Component
    {
        return cf.GetChild<T>(childName, BtnClickHandle);
    }

    /// <summary>
    /// The ref overload hands the found component back through t instead of returning it.
    /// </summary>
    public void GetChild<T>(string childName, ref T t, UnityAction BtnClickHandle = null) where T : Component
    {
        cf.GetChild<T>(childName, ref t, BtnClickHandle);
    }

    public Component GetChild(Transform transform, string childName, string componentType, UnityAction BtnClickHandle = null)
    {
        return cf.GetChild(transform, childName, componentType, BtnClickHandle);
    }

    public T GetChild<T>(Transform transform, string childName, UnityAction BtnClickHandle = null) where T : Component
    {
        return cf.GetChild<T>(transform, childName, BtnClickHandle);
    }

    public void GetChild<T>(Transform transform, string childName, ref T t, UnityAction BtnClickHandle = null) where T : Component
    {
        cf.GetChild<T>(transform, childName, ref t, BtnClickHandle);
    }

    public T GetPrototype<T>(int id, bool logNotFoundError = true)
        where T : PrototypeData
    {
        return cf.GetPrototype<T>(id, logNotFoundError);
    }

    public T GetModule<T>() where T : BaseObject
    {
        return cf.GetModule<T>();
    }

    /// <summary>
    /// With no prefabPath given the prefab is loaded from "Prefab/UI/", and deleChildren defaults
    /// to true.
    /// </summary>
    public T InstantiatePrefabAndSetParent<T>(string prefabName, Transform parent, string prefabPath = "Prefab/UI/", bool deleChildren = true) where T : Component
    {
        return cf.InstantiatePrefabAndSetParent<T>(prefabName, parent, prefabPath, deleChildren);
    }

    /// <summary>
    /// Each item of dataList is paired with a spawned T and passed to callback, and the list of
    /// spawned components is returned.
    /// </summary>
    public List<T> InstantiatePrefabsAndSetParent<T, D>(Transform parent, string prefabName, List<D> dataList, System.Action<T, D> callback) where T : Component
    {
        return cf.InstantiatePrefabsAndSetParent<T, D>(parent, prefabName, dataList, callback);
    }

    public List<T> GetChildren<T>(Transform transform, string childNameFormat, int childCount, UnityAction BtnClickHandle = null) where T : Component
    {
        return cf.GetChildren<T>(transform, childNameFormat, childCount, BtnClickHandle);
    }

    public List<T> GetChildren<T>(Transform transform, string childNameFormat, UnityAction BtnClickHandle = null) where T : Component
    {
        return cf.GetChildren<T>(transform, childNameFormat, BtnClickHandle);
    }

    public List<T> GetChildren<T>(string childNameFormat, UnityAction BtnClickHandle = null) where T : Component
    {
        return cf.GetChildren<T>(childNameFormat, BtnClickHandle);
    }

    public List<T> GetChildren<T>(string childNameFormat, int childCount, UnityAction BtnClickHandle = null) where T : Component
    {
        return cf.GetChildren<T>(childNameFormat, childCount, BtnClickHandle);
    }

    public void AddNotification(string notificationName)
    {
        cf.AddNotification(notificationName);
    }

    public void RemoveCountdowns()
    {
        cf.RemoveCountdowns();
    }

    public void RemoveCountdown(Countdown countdown)
    {
        cf.RemoveCountdown(countdown);
    }

    public CountdownClockTime CreateCountdownClockTime(long toUnixTime)
    {
        return cf.CreateCountdownClockTime(toUnixTime);
    }

    public Vector2 SetSizeDelta(Vector2 size)
    {
        return cf.SetSizeDelta(size);
    }

    /// <summary>
    /// Each AddBtn overload passes null as the helper's last argument, so that argument is never
    /// set from this class.
    /// </summary>
    public GameObject AddBtn(string btnName, string btnShowStr, UnityAction action = null)
    {
        return cf.AddBtn(btnName, btnShowStr, action, null);
    }

    public GameObject AddBtn(string btnPrefabPath, Transform btnParent, string btnName, string btnShowStr, UnityAction action)
    {
        return cf.AddBtn(btnPrefabPath, btnParent, btnName, btnShowStr, action, null);
    }

    public GameObject AddBtn(Transform btnParent, string btnName, string btnShowStr, UnityAction action)
    {
        return cf.AddBtn(btnParent, btnName, btnShowStr, action, null);
    }

    public void RemoveBtns()
    {
        cf.RemoveBtns();
    }

    public void ClearNotification()
    {
        cf.ClearNotification();
    }

    public void SendNotification(string notificationName, object content)
    {
        cf.SendNotification(notificationName, content);
    }

    public Countdown CreateCountdownSecond(int countdownSec)
    {
        return cf.CreateCountdownSecond(countdownSec);
    }

    public void SetTitle(string title)
    {
        cf.SetTitle(title);
    }

    public void SendCmd(int protoId, Google.Protobuf.IMessage msg)
    {
        cf.SendCmd(protoId, msg);
    }
    #endregion
}
