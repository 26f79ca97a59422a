/*
 * Holds the active login state and calls its Enter when it changes; ChangeState first calls Exit
 * on the previous state, skipping that when none is set.
 */
using UnityEngine;

public class LoginStateMachine
{
    private BaseLoginState currentState;

    public BaseLoginState CurrentState
    {
        get
        {
            return currentState;
        }
        set
        {
            // Unlike ChangeState, the setter does not call Exit on the state it replaces.
            currentState = value;
            currentState.Enter();
        }
    }

    public void ChangeState(BaseLoginState pNewState)
    {
        if (currentState != null)
        {
            currentState.Exit();
        }
        currentState = pNewState;
        currentState.Enter();
    }
}
