/*
 * Defines the control modes for a card, manual or automatic, and a base state class. Load stores
 * the card, and the remaining hooks do nothing until overridden.
 */
using LocalGame;
using UnityEngine;

public enum EnumCtrlStateType
{
    Manual,//手动

    Auto,//自动
}

public class LocalCtrlState //卡牌本地控制类的状态
{
    protected FightUnit mCard;

    public virtual EnumCtrlStateType StateType
    {
        get
        {
            return EnumCtrlStateType.Manual;
        }
    }
    public virtual void Load(FightUnit card)
    {
        mCard = card;
    }

    public virtual void Enter()
    {

    }
    public virtual void Update(float deltaTime)
    {

    }
    public virtual void Leave()
    {

    }
}


public class Manual : LocalCtrlState
{
    public Manual()
    {
        // Manual starts with no card until Load assigns one.
        this.mCard = null;
    }

}
