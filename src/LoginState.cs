/*
 * Login step of the login state machine: entering shows the login page, and leaving does nothing.
 */
using PELROZO;

public class LoginState : BaseLoginState
{
    public override void Enter()
    {
        UIManager.ShowPage<LoginUI>(null);
    }

    public override void Exit()
    {
    }
}
