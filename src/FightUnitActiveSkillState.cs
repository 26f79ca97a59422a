/*
 * Plays a fight unit's active skill as a unit state. Enter takes the unit's ActiveSkill, plays it
 * and subscribes to its finish event, and Update forwards each frame's delta to the skill. When
 * the skill reports that it has finished, the controller switches to Run and the unit's
 * IsOpenActiveSkill flag is cleared. Leave stops the animation, unsubscribes and restores the
 * saved fight speed. Load must run first, because Enter and the finish handler use the fields it
 * sets.
 */
using LocalGame;
using UnityEngine;

public class FightUnitActiveSkillState : UnitState       //战斗单位主动技能状态
{
    private FightUnit mFightUnit;
    private FightScene mPveScene;
    private FightController mFightController;
    private LocalGame.Skill mCurPlaySkill;

    public FightUnitActiveSkillState()
    {

    }

    public override EnumUnitStateType StateType//状态类型
    {
        get
        {
            return EnumUnitStateType.ActiveSkill;
        }
    }

    public override void Load(Unit unit)
    {
        if (unit == null)
        {
            GameDebug.LogError("wrong unit");
            return;
        }
        mUnit = unit;

        if (mUnit is FightUnit)
        {
            mFightUnit = mUnit as FightUnit;
        }

        if (Singleton<SceneManager>.Instance.CurrentScene is FightScene)
        {
            mPveScene = Singleton<SceneManager>.Instance.CurrentScene as FightScene;
        }

        if (mUnit.Controller.Type == EnumUnitControllerType.FightController)
        {
            mFightController = mUnit.Controller as FightController;
        }
    }

    public override void Enter()
    {
        // A null ActiveSkill leaves the state idle, with no play, no updates and no finish event
        // to leave it.
        mCurPlaySkill = mFightUnit.ActiveSkill;

        if (mCurPlaySkill != null)
        {
            mCurPlaySkill.Play();
            mCurPlaySkill.AttackFinishEvent += AttackFinishEvent;
        }
    }

    public override void Update(float deltaTime)
    {
       
        if (mCurPlaySkill != null)
        {
            mCurPlaySkill.Update(deltaTime);
        }
    }

    public override void Leave()
    {
        mUnit.StopAnimation();
        ClearSkill();
        // Restores the global time scale from the saved fight speed, defaulting to 1; a saved 2
        // runs the game at double speed.
        Time.timeScale = (float)PlayerPrefs.GetInt(SanXiaoSceneConstant.PlayerPrefs_FIGHT_SCENE_SPEED, 1);
    }

    private void AttackFinishEvent()
    {
        mFightController.ChangeState(EnumUnitStateType.Run);
        mFightUnit.IsOpenActiveSkill = false;
    }

    /// <summary>
    /// Unsubscribing stops a later finish from this skill reaching this state. The null check lets
    /// a repeated Leave pass without error.
    /// </summary>
    private void ClearSkill()
    {
        if (mCurPlaySkill != null)
        {
            mCurPlaySkill.AttackFinishEvent -= AttackFinishEvent;
            mCurPlaySkill = null;
        }
    }
}
