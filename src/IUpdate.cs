/// <summary>
/// Pairs a settable RegistedUpdate flag with an OnUpdate callback that takes a time delta.
/// </summary>
public interface IUpdate
{
    bool RegistedUpdate { get; set; }
    void OnUpdate(float deltaTime);
}
