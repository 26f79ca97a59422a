/// <summary>
/// A state of the login state machine (LoginModule.FSM). LoginModule creates one instance of every
/// subclass; ChangeState calls Exit on the old state and Enter on the new one.
/// </summary>
public abstract class BaseLoginState
{
    public virtual void Enter()
    {
    }

    public virtual void Exit()
    {
    }
}
