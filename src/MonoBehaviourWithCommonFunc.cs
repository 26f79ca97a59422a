using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// MonoBehaviour with common Func
/// </summary>
public class MonoBehaviourWithCommonFunc: MonoBehaviour, CommonFunc.CommonFuncInterface
{
	/// <summary>
	/// The cf.
	/// </summary>
    protected CommonFunc.CommonFuncUtilities cf;

	/// <summary>
	/// UI close button clicked event
	/// </summary>
    public event System.Action OnClickCloseBtnAction;

	/// <summary>
	/// Gets the common func utilities.
	/// </summary>
	/// <returns>The common func utilities.</returns>
    public CommonFunc.CommonFuncUtilities GetCommonFuncUtilities()
    {
        // Null until Awake has run on this component.
        return cf;
    }

	/// <summary>
	/// the subclass can override this function
	/// </summary>
    public virtual void OnClickCloseBtn() 
	{
        // The event is raised only here, so overrides must call the base method to keep
        // subscribers notified.
        if (OnClickCloseBtnAction != null) OnClickCloseBtnAction();
	}

	/// <summary>
	/// Gets the game object.
	/// </summary>
	/// <returns>The game object.</returns>
    public GameObject GetGameObject()
    {
        return gameObject;
    }

	/// <summary>
	/// Gets the transform.
	/// </summary>
	/// <returns>The transform.</returns>
    public Transform GetTransform()
    {
        return transform;
    }

    /// <summary>
    /// Empty hooks; subclasses override the ones they need.
    /// </summary>
    public virtual void OnCmd(int protoId, DataProcessCommand cmd)
    {

    }

    public virtual void OnNotification(Notification notify)
    {
        
    }

    public virtual void OnUpdateAllInView(bool allInView)
    {

    }

    /// <summary>
    /// Awake creates the helper and every other member forwards to it, so calls made before Awake
    /// will fail on a null cf.
    /// </summary>
    protected void Awake()
    {
        // The helper is given this object through CommonFuncInterface and calls back into these
        // hooks.
        cf = new CommonFunc.CommonFuncUtilities(this);
        cf.OnAwake();
    }

    protected void Start()
    {

    }

    protected void OnDestroy()
    {

    }

    protected void OnEnable()
    {

    }

    /// <summary>
    /// Only disable and per-frame update reach the helper; OnEnable, Start and OnDestroy do nothing
    /// here.
    /// </summary>
    protected void OnDisable()
    {
        cf.OnHide();
    }

    /// <summary>
    /// Unity calls this every frame while enabled, driving whatever the helper updates per frame.
    /// </summary>
    protected void Update()
    {
        cf.OnUpdate();
    }

    #region 获取组件相关
	/// <summary>
	/// Gets the bag equip cell prefab path.
	/// </summary>
	/// <value>The bag equip cell prefab path.</value>
    protected string bagEquipCellPrefabPath { get { return cf.msBagEquipCellPrefabPath; } }
	/// <summary>
	/// Gets the bag item UI prefab path.
	/// </summary>
	/// <value>The bag item UI prefab path.</value>
    protected string bagItemUIPrefabPath { get { return cf.msBagItemUIPrefabPath; } } 

	/// <summary>
	/// 获取子节点和组件
	/// </summary>
	/// <returns>The child.</returns>
	/// <param name="childName">子节点名字</param>
	/// <param name="componentType">组件类型</param>
	/// <param name="BtnClickHandle">绑定点击事件处理（适用于按钮类组件）</param>
    public Component GetChild(string childName, string componentType, UnityEngine.Events.UnityAction BtnClickHandle = null)
    {
        // Looks the child up by name and component type name; the optional handler is meant for
        // button-like components.
        return cf.GetChild(childName, componentType, BtnClickHandle);
    }

    public T GetChild<T>(string childName, UnityEngine.Events.UnityAction BtnClickHandle = null) where T : Component
    {
        return cf.GetChild<T>(childName,BtnClickHandle);
    }

    /// <summary>
    /// 获得一个原型数据
    /// </summary>
    public T GetPrototype<T>(int id, bool logNotFoundError=true) where T : PrototypeData
    {
        return cf.GetPrototype<T>(id,logNotFoundError);
    }

	/// <summary>
	/// Gets the module.
	/// </summary>
	/// <returns>The module.</returns>
    public T GetModule<T>() where T : BaseObject
    {
		// The only wrapper that checks cf; it returns null when called before Awake instead of
		// throwing.
		if (cf!=null) {
			return cf.GetModule<T>();
		}
		return null;
    }

    /// <summary>
    /// Prefabs load from "Prefab/UI/" unless a path is given; deleChildren is passed through
    /// unchanged.
    /// </summary>
    public T InstantiatePrefabAndSetParent<T>(string prefabName, Transform parent, string prefabPath = "Prefab/UI/", bool deleChildren = true) where T : Component
    {
        return cf.InstantiatePrefabAndSetParent<T>(prefabName, parent, prefabPath, deleChildren);
    }

    /// <summary>
    /// Creates one prefab per item in dataList and passes each instance with its item to callback.
    /// </summary>
    public System.Collections.Generic.List<T> InstantiatePrefabsAndSetParent<T, D>(Transform parent, string prefabName, System.Collections.Generic.List<D> dataList, System.Action<T,D> callback) where T : Component
    {
        return cf.InstantiatePrefabsAndSetParent(parent, prefabName, dataList, callback);
    }

	/// <summary>
	/// Gets the children.
	/// </summary>
	/// <returns>The children.</returns>
	/// <param name="transform">Transform.</param>
	/// <param name="childNameFormat">Child name format.</param>
	/// <param name="childCount">Child count.</param>
	/// <param name="BtnClickHandle">Button click handle.</param>
	/// <typeparam name="T">The 1st type parameter.</typeparam>
    public System.Collections.Generic.List<T> GetChildren<T>(Transform transform, string childNameFormat, int childCount ,UnityEngine.Events.UnityAction BtnClickHandle = null) where T : Component
    {
        return cf.GetChildren<T>(transform,childNameFormat, childCount,BtnClickHandle);
    }

	/// <summary>
	/// Gets the children.
	/// </summary>
	/// <returns>The children.</returns>
	/// <param name="transform">Transform.</param>
	/// <param name="childNameFormat">Child name format.</param>
	/// <param name="BtnClickHandle">Button click handle.</param>
	/// <typeparam name="T">The 1st type parameter.</typeparam>
    public System.Collections.Generic.List<T> GetChildren<T>(Transform transform, string childNameFormat, UnityEngine.Events.UnityAction BtnClickHandle = null) where T : Component
    {
        return cf.GetChildren<T>(transform, childNameFormat, BtnClickHandle);
    }

	/// <summary>
	/// Gets the children.
	/// </summary>
	/// <returns>The children.</returns>
	/// <param name="childNameFormat">Child name format.</param>
	/// <param name="BtnClickHandle">Button click handle.</param>
	/// <typeparam name="T">The 1st type parameter.</typeparam>
    public System.Collections.Generic.List<T> GetChildren<T>(string childNameFormat, UnityEngine.Events.UnityAction BtnClickHandle = null) where T : Component
    {
        return cf.GetChildren<T>(childNameFormat, BtnClickHandle);
    }

	/// <summary>
	/// Gets the children.
	/// </summary>
	/// <returns>The children.</returns>
	/// <param name="childNameFormat">Child name format.</param>
	/// <param name="childCount">Child count.</param>
	/// <param name="BtnClickHandle">Button click handle.</param>
	/// <typeparam name="T">The 1st type parameter.</typeparam>
	public System.Collections.Generic.List<T> GetChildren<T>(string childNameFormat, int childCount, UnityEngine.Events.UnityAction BtnClickHandle = null) where T : Component
	{
		return cf.GetChildren<T>(childNameFormat, childCount, BtnClickHandle);
	}
    #endregion

    #region Notification related
    public void AddNotification(string notificationName)
    {
        cf.AddNotification(notificationName);
    }
    #endregion

    #region UI相关特效表现
    public void RemoveCountdowns()
    {
        cf.RemoveCountdowns();
    }

    /// <summary>
    /// Returned as the base type; callers cast to CountdownSecond if they need it.
    /// </summary>
    public Countdown CreateCountdownSecond(int countdownSec)
    {
        return cf.CreateCountdownSecond(countdownSec);
    }

    public CountdownClockTime CreateCountdownClockTime(long toUnixTime)
    {
        return cf.CreateCountdownClockTime(toUnixTime);
    }

    public void ClearNotification()
    {
        cf.ClearNotification();
    }

    public GameObject PlayUIEffect(int effectID, MaskableGraphic parent, Vector3 pos, float scale, Quaternion rot, bool isLoop, RenderType renderType = RenderType.FRONT, int defaultLayer = GameLayer.UI, bool addParticleScale = true)
    {
        return cf.PlayUIEffect(effectID, parent, pos, scale, rot, isLoop, renderType, defaultLayer, addParticleScale);
    }

    public System.Collections.Generic.List<GameObject> PlayUIEffect(int effectID, int num, MaskableGraphic parent, Vector3 pos, float scale, Quaternion rot, bool isLoop, RenderType renderType = RenderType.FRONT, int defaultLayer = GameLayer.UI, bool addParticleScale = true)
    {
        return cf.PlayUIEffect(effectID, num, parent, pos, scale, rot, isLoop, renderType, defaultLayer, addParticleScale);
    }

    public bool IsUIEffectShowing(int effectID)
    {
        return cf.IsUIEffectShowing(effectID);
    }

    public void HideUIEffect(int effectID)
    {
        cf.HideUIEffect(effectID);
    }

    public void HideAllUIEffect()
    {
        cf.HideAllUIEffect();
    }

    public void ClearUIEffect()
    {
        cf.ClearUIEffect();
    }

    /// <summary>
    /// speedSec is accepted but not passed to the helper, so it has no effect here.
    /// </summary>
    public void PlayRectEffect(GameObject go, float speedSec = 1)
    {
        cf.PlayRectEffect(go);
    }

    /// <summary>
    /// speedSec is likewise not forwarded for the list overload.
    /// </summary>
    public void PlayRectEffect(System.Collections.Generic.List<GameObject> goList, float speedSec = 1)
    {
        cf.PlayRectEffect(goList);
    }
    #endregion

    #region  UI可视范围相关

    /// <summary>
    /// 开始加载的时候调用，只有处于可视范围中的物体才会调用OnUpdateAllInView( true )
    /// </summary>
    /// <param name="view">是对应的view子</param>
    public void StartCheckInViewRegion(RectTransform view)
    {
        cf.StartCheckInViewRegion(view);
    }

    /// <summary>
    /// Overload with no view argument; the helper decides which region to check.
    /// </summary>
    public void StartCheckInViewRegion()
    {
        cf.StartCheckInViewRegion();
    }
    #endregion
}
