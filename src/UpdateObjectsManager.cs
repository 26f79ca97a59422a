/*
 * Drives per-frame callbacks for objects in three queues: Update, LateUpdate and FixedUpdate.
 * Update and FixedUpdate take their step time from the caller, while LateUpdate reads
 * Time.deltaTime. Unregistering never edits a queue directly: the object is marked, the tick skips
 * it, and the tick removes it only after its loop. That lets callbacks unregister themselves or
 * others without breaking the iteration. The Update queue tracks membership through each object's
 * RegistedUpdate flag; the other two use a pending-removal list.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 需常更新对象的管理器
/// </summary>
public class UpdateObjectsManager : ILoad
{
    private static UpdateObjectsManager mManager = null;

    /// <summary>
    /// 更新队列
    /// </summary>
    protected List<IUpdate> lstUpdateObjects = new List<IUpdate>();

    /// <summary>
    /// LateUpdate队列
    /// </summary>
    protected List<ILateUpdate> lstLateUpdateObjects = new List<ILateUpdate>();

    /// <summary>
    /// FixedUpdate队列
    /// </summary>
    protected List<IFixedUpdate> LstFixedUpdateObjects = new List<IFixedUpdate>();

    /// <summary>
    /// flag标记
    /// </summary>
    protected List<IUpdate> _updateRemoveList = new List<IUpdate>();

    protected List<ILateUpdate> _lateUpdateRemoveList = new List<ILateUpdate>();

    protected List<IFixedUpdate> _fixedUpdateRemoveList = new List<IFixedUpdate>();

    public static UpdateObjectsManager GetInstance()
    {
        if (mManager == null)
        {
            mManager = new UpdateObjectsManager();
        }
        return mManager;
    }

    private EnumObjectState state = EnumObjectState.Initial;

    public void Load()
    {
    }

    public void Release()
    {

    }

    public EnumObjectState State { get { return state; } protected set { state = value; } }

    /// <summary>
    /// 注册LateUpdate类型对象
    /// </summary>
    /// <param name="UpdateObject"></param>
    public void RegisterLateUpdateObject(ILateUpdate UpdateObject)
    {
        // Re-registering an object still marked for removal cancels that removal, and the Contains
        // check prevents a second entry.
        _lateUpdateRemoveList.Remove(UpdateObject);
        if (!lstLateUpdateObjects.Contains(UpdateObject))
        {
            lstLateUpdateObjects.Add(UpdateObject);
        }
    }


    /// <summary>
    /// 注销LateUpdate类型对象
    /// </summary>
    /// <param name="UpdateObject"></param>
    public void UnRegisterLateUpdateObject(ILateUpdate UpdateObject)
    {
        // Only objects in the queue are marked, and only once, so the removal pass removes each at
        // most once.
        if (lstLateUpdateObjects.Contains(UpdateObject) && !_lateUpdateRemoveList.Contains(UpdateObject))
        {
            _lateUpdateRemoveList.Add(UpdateObject);
        }
    }

    /// <summary>
    /// 注册Update对象
    /// </summary>
    /// <param name="UpdateObject"></param>
    public void RegisterUpdateObject(IUpdate UpdateObject)
    {
        // The object's own flag guards against double registration, so this queue has no Contains
        // check.
        if (UpdateObject.RegistedUpdate == false)
        {
            UpdateObject.RegistedUpdate = true;
            lstUpdateObjects.Add(UpdateObject);
        }
    }

    /// <summary>
    /// 注销一个Update对象
    /// </summary>
    /// <param name="UpdateObject"></param>
    public void UnRegisterUpdateObject(IUpdate UpdateObject)
    {
        // Clearing the flag takes effect at once: the next Update skips the object even before it
        // leaves the list.
        if (UpdateObject.RegistedUpdate)
        {
            UpdateObject.RegistedUpdate = false;
            _updateRemoveList.Add(UpdateObject);
        }
    }

    /// <summary>
    /// 注册FixedUpdate对象
    /// </summary>
    /// <param name="fixedUpdateOjbect"></param>
    public void RegisterFixedUpdateObject(IFixedUpdate fixedUpdateOjbect)
    {
        _fixedUpdateRemoveList.Remove(fixedUpdateOjbect);
        if (!LstFixedUpdateObjects.Contains(fixedUpdateOjbect))
        {
            LstFixedUpdateObjects.Add(fixedUpdateOjbect);
        }
    }

    /// <summary>
    /// 注销一个FixedUpdate对象
    /// </summary>
    /// <param name="fixedUpdateObject"></param>
    public void UnRegisterFixedUpdateObject(IFixedUpdate fixedUpdateObject)
    {
        if (LstFixedUpdateObjects.Contains(fixedUpdateObject) &&
            !_fixedUpdateRemoveList.Contains(fixedUpdateObject))
        {
            _fixedUpdateRemoveList.Add(fixedUpdateObject);
        }
    }

    /// <summary>
    /// 对应Update频率
    /// </summary>
    public void Update(float deltaTime)
    {
        IUpdate module = null;
        // 更新列表由常更新类型对象组成，受UnRegeistUpdateObject影响（见IUpdate）
        for (int i = 0; i < lstUpdateObjects.Count; ++i)
        {
            module = lstUpdateObjects[i];
            // For example, if A's OnUpdate unregisters B, which is later in the list, B is skipped
            // this frame and removed after the loop.
            if (!module.RegistedUpdate)
            {
                continue;
            }
            module.OnUpdate(deltaTime);
        }

        // Removing after the loop keeps indices stable while callbacks run. If an object
        // unregisters and then re-registers in one frame, it is added a second time; List.Remove
        // then drops the first match here, so one copy remains.
        for (int i = 0; i < _updateRemoveList.Count; ++i)
        {
            lstUpdateObjects.Remove(_updateRemoveList[i]);
        }
        _updateRemoveList.Clear();
    }

    /// <summary>
    /// 每帧更新一次，在update后执行
    /// </summary>
    public void LateUpdate()
    {
        ILateUpdate module = null;
        for (int i = 0; i < lstLateUpdateObjects.Count; ++i)
        {
            module = lstLateUpdateObjects[i];
            if (_lateUpdateRemoveList.Contains(module))
            {
                continue;
            }
            // Receives Time.deltaTime rather than a value passed in by the caller.
            module.OnLateUpdate(Time.deltaTime);
        }

        for (int i = 0; i < _lateUpdateRemoveList.Count; ++i)
        {
            lstLateUpdateObjects.Remove(
                _lateUpdateRemoveList[i]);
        }
        _lateUpdateRemoveList.Clear();
    }

    /// <summary>
    /// 对应Fixed时间
    /// </summary>
    public void FixedUpdate(float fixedTime)
    {
        // 更新列表由常更新类型对象组成，受UnRegeistUpdateObject影响（见IUpdate）
        for (int i = 0; i < LstFixedUpdateObjects.Count; ++i)
        {
            // Objects queued for removal are skipped at once, even when an earlier object marked
            // them in this same pass.
            if (_fixedUpdateRemoveList.Contains(LstFixedUpdateObjects[i]))
            {
                continue;
            }
            LstFixedUpdateObjects[i].OnFixedUpdate(fixedTime);
        }

        for (int i = 0; i < _fixedUpdateRemoveList.Count; ++i)
        {
            LstFixedUpdateObjects.Remove(_fixedUpdateRemoveList[i]);
        }
        _fixedUpdateRemoveList.Clear();
    }
}
