/*
 * Binds an object to a red-point id in ModuleManager.redPointModule. It registers in Awake when an
 * id is serialized, registers again whenever RedPointType changes, and unregisters on destroy. On
 * enable and on each id change it asks the module whether that id is set, then shows or hides the
 * RedPoint child. A child named Panel_Locked forces the dot hidden.
 */
using UnityEngine;

public class RedPointItem : MonoBehaviour {

    public RedPoint redPoint;      // 设置 RedPoint 相关的数量 参数，如果不设置则 没有

    [SerializeField]
    private int _redPointType;     // 当前 红点ID  0 表示没有设置 ，即没有使用监听方式
    public int RedPointType
    {
        get
        {
            return _redPointType;
        }
        set
        {
            if (_redPointType != value)
            {
                // The old registration is deleted before the add, so the item is not left listed
                // under its previous id.
                _redPointType = value;

                // 删除 原有的 红点设置
                ModuleManager.redPointModule.DeleteRedPointItem(this);
                // 添加 新的 红点设置
                ModuleManager.redPointModule.AddRedPointItem(RedPointType, this);

                updateRedPoint();
            }
        }
    }


    void Awake()
    {
        // 注册 事件 (有限级 高于 事件)
        if (RedPointType != 0)
        {
            ModuleManager.redPointModule.DeleteRedPointItem(this);
            ModuleManager.redPointModule.AddRedPointItem(RedPointType, this);
        }

        if(redPoint != null)
        {
            // Awake starts the dot hidden with count 0; OnEnable, which Unity calls after Awake,
            // then shows it if the module's value is set.
            redPoint.Num = 0;
            redPoint.gameObject.SetActive(false);
        }
    }

    void Start () {

    }

    void OnEnable()
    {
        updateRedPoint();
    }
    void OnDestroy()
    {
        ModuleManager.redPointModule.DeleteRedPointItem(this);
    }

    public void ShowRedPoint( bool isShow)
    {
        // Find with a plain name checks only direct children, so a locked panel deeper in the
        // hierarchy does not hide the dot.
        if (transform.Find("Panel_Locked"))
        {
            isShow = false;
        }
        if (redPoint != null)
        {
            redPoint.gameObject.SetActive(isShow);
        }
    }

    private void updateRedPoint()
    {
        // Id 0 means no listener, so visibility is left alone; ShowRedPoint can still be called
        // directly.
        if (RedPointType != 0)
        {
            bool isShow = ModuleManager.redPointModule.GetRedPointValue(RedPointType);
            ShowRedPoint(isShow);
        }
    }
	
}
