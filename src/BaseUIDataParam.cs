using UnityEngine;

/// <summary>
/// Settings a panel opens with: arbitrary custom data plus an optional starting tab, given by
/// index, by ID or by prototype.
/// </summary>
public class BaseUIDataParam
{
    /// <summary>
    /// UI内的自定义数据
    /// </summary>
    public object customData
    {
        get;
        set;
    }
    #region UnlockToggle相关参数
    /// <summary>
    /// UnlockToggle初值
    /// </summary>
    private UnlockTogglePrototype _initialOnToggleProto;
    /// <summary>
    /// 初始UnlockToggle下标
    /// </summary>
    private int _initialOnToggleIndex = -1;
    /// <summary>
    /// 初始UnlockToggle的ID
    /// </summary>
    private int _initialOnToggleId = -1;
    /// <summary>
    /// 初始UnlockToggle下标
    /// </summary>
    public int initialOnToggleIndex { get { return _initialOnToggleIndex; } }
    /// <summary>
    /// Stays -1 until SetInitialToggleById is called, so -1 means no starting tab ID was given.
    /// </summary>
    public int initialOnToggleId { get { return _initialOnToggleId; } }
    /// <summary>
    /// 原型
    /// </summary>
    public UnlockTogglePrototype initialOnToggleProto { get { return _initialOnToggleProto; } }
    /// <summary>
    /// 初始化在页签的下标
    /// </summary>
    /// <param name="index">下标</param>
    public void SetInitialToggle(int index)
    {
        // Sets only the index; any ID or prototype already set is kept, so several ways of picking
        // a tab can be set together.
        _initialOnToggleIndex = index;
    }
    /// <summary>
    /// 初始化页签的ID
    /// </summary>
    /// <param name="id">页签ID</param>
    public void SetInitialToggleById(int id)
    {
        _initialOnToggleId = id;
    }
    /// <summary>
    /// 初始化页签的原型
    /// </summary>
    /// <param name="proto">页签原型</param>
    public void SetInitialToggle(UnlockTogglePrototype proto)
    {
        // Stored as given; null clears the prototype choice.
        _initialOnToggleProto = proto;
    }
    #endregion
}
