/*
 * Wraps one UI prefab instance loaded from under Prefab/UI/ and gives subclasses hooks around its
 * lifecycle. The constructor that takes a parent instantiates the prefab and runs Awake, which
 * parents it, resets its local transform and calls OnAwake. Active, Hide and Destroy then show,
 * hide or remove the object and call OnActive, OnHide and OnRelease.
 */
using UnityEngine;

public class BasePanel
{
    public static string commonPopUITemplateName = "RankUI/CommonPopUITemplate";

    //用于存储_gameObject
    protected GameObject _gameObject;

    //用于存储_transform
    protected Transform mTransform;

    //用于存储面板路径
    protected string PanelPath;

    //抓取数据
    protected object data;

    //只加载prefab
    public BasePanel(string path = "")
    {
        // Only the constructor with a parent runs Awake; this one leaves mTransform null and
        // OnAwake uncalled until a subclass calls Awake itself.
        if (!string.IsNullOrEmpty(path))
        {
            _gameObject = Utilities.InstantiateByPrefabName(path, "Prefab/UI/");
            if (_gameObject != null)
            {
                // Names the instance after the last path segment: "RankUI/CommonPopUITemplate"
                // becomes "CommonPopUITemplate", and a path with no slash is kept whole.
                _gameObject.name = path.Substring(path.LastIndexOf("/") + 1);
            }
        }
    }

    public BasePanel(Transform parentTransform, string path = "")
    {
        if (!string.IsNullOrEmpty(path))
        {
            _gameObject = Utilities.InstantiateByPrefabName(path, "Prefab/UI/");
            if (_gameObject != null)
            {
                _gameObject.name = path.Substring(path.LastIndexOf("/") + 1);
            }

            Awake(_gameObject, parentTransform);
        }
    }

    public GameObject gameObject
    {
        get{ return _gameObject; }
    }

    //初始化 加载资源
    protected void Awake(GameObject obj, Transform parent = null, object data = null)
    {
        if(obj != null)
        {
            _gameObject = obj;
            mTransform = _gameObject.transform;

            if (parent != null)
            {
                // 加'false'本身指的是不需要保持世界坐标的属性
                mTransform.SetParent(parent, false);
            }

            // These are set after parenting, so the panel sits at its parent's origin at unit
            // scale whatever the prefab stored.
            mTransform.localScale = Vector3.one;
            mTransform.localPosition = Vector3.zero;
            OnAwake(data);
        }
    }

    //开启 类似Awake方法
    public void Active(object data = null)
    {
        // Assumes a loaded object; the base OnActive keeps data for subclasses.
        _gameObject.SetActive(true);
        OnActive(data);
    }

    public bool IsActive()
    {
        return _gameObject.activeSelf;
    }

    //隐藏
    public void Hide()
    {
        // Only an active object is hidden, so OnHide runs once per visible period and never for a
        // null object.
        if (_gameObject != null && _gameObject.activeSelf)
        {
            _gameObject.SetActive(false);
            OnHide();
        }
    }

    protected virtual void OnRelease()
    {
    }

    public void Release()
    {
        OnRelease();
    }

    //销毁
    public void Destroy()
    {
        // OnRelease runs first, while the object still exists.
        Release();
        if (_gameObject != null)
        {
            GameObject.Destroy(_gameObject);
            _gameObject = null;
        }
    }

    //s对象的创建
    protected virtual void OnAwake(object data = null)
    {
    }

    //s对象的事件
    protected virtual void OnActive(object data = null)
    {
        this.data = data;
    }

    public virtual void OnUpdate()
    {

    }

    protected virtual void OnHide()
    {

    }

    //重置对象
    public virtual void Reset()
    {

    }
}
