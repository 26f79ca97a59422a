/// <summary>
/// Contract for objects that receive a late-update call with elapsed seconds.
/// </summary>
public interface ILateUpdate
{
    void OnLateUpdate(float ElapsedSeconds);
}
