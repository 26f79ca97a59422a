// 状态变化通知
public delegate void StateChangedHandler(object sender, EnumObjectState newState, EnumObjectState oldState);

/// <summary>
/// 可加载对象
/// </summary>
public interface ILoad
{
    void Load();
    void Release();
    /// <summary>
    /// Read-only here; values come from EnumObjectState, for example Loading, Ready or Closing.
    /// </summary>
    EnumObjectState State { get; }
}
