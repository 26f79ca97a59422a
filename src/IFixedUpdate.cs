/// <summary>
/// Unity Coroutine FiexedUpdate
/// </summary>
public interface IFixedUpdate
{
    /// <summary>
    /// IUpdate declares the same RegistedUpdate, so a class implementing both shares one flag.
    /// </summary>
    bool RegistedUpdate { get; set; }
    void OnFixedUpdate(float fixedTime);
}
