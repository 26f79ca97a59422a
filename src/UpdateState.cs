/*
 * Update step of the login flow: shows the resource loading page, then runs the base Enter.
 */
using PELROZO;

public class UpdateState : BaseLoginState
{
    public override void Enter()
    {
        UIManager.ShowPage<LoadingResUI>(null);
        base.Enter();
    }

    public override void Exit()
    {
        base.Exit();
    }
}
