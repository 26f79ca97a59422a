/*
 * Holds the state shared by a skill run: the attacker, its configs, the target list and a
 * millisecond timer. Play starts a run, Update advances the timer, and Finish ends the run and
 * raises AttackFinishEvent. mFinished is true while idle, so Play resets the timer only when no
 * run is in progress.
 */
using System;
using System.Collections.Generic;

public class SkillBase
{
    public event Action AttackFinishEvent;

    // attacker
    protected FightController mAttacker;

    // target
    protected List<FightUnit> mTargets;

    // skillType
    protected EnumSkillType mType;

    protected SkillPrototype mPrototype;

    protected SkillUpgradePrototype mSkillUpgradePrototype;

    //计时器
    protected float mTimer;

    /// <summary>
    /// Starts true so that the first Play can begin a run.
    /// </summary>
    protected bool mFinished;

    public SkillBase()
    {
        mTimer = 0.0f;
        mFinished = true;
        mTargets = new List<FightUnit>();
    }

    public FightController Attacker
    {
        get { return mAttacker; }
    }
    public EnumSkillType Type
    {
        get { return mType; }
    }

    public SkillPrototype SkillProto
    {
        get { return mPrototype; }
        set { mPrototype = value; }
    }

    public SkillUpgradePrototype SkillUpgradeProto
    {
        get { return mSkillUpgradePrototype; }
    }
    public List<FightUnit> AllTarget
    {
        get { return mTargets; }
        set { mTargets = value; }
    }

    public bool Finished
    {
        get { return mFinished; }
    }
    public virtual bool CheckPlay()
    {
        return true;
    }

    public virtual void Load(FightController attacker, SkillUpgradePrototype skillInfo, SkillPrototype skillConfig)
    {
        mAttacker = attacker;
        mPrototype = skillConfig;
        mSkillUpgradePrototype = skillInfo;
    }

    public virtual void Play()
    {
        if (!mFinished)
        {
            return;
        }

        // A second Play during a run returns above and does not restart the timer.
        mTimer = 0;
        mFinished = false;
    }

    public virtual void Update(float deltaTime)
    {
        if (mPrototype == null)
        {
            return;
        }

        // An idle skill doesn't count, and an active one adds deltaTime in milliseconds, so a 0.02
        // s frame adds 20.
        if (mFinished)
        {
            return;
        }

        // 计时
        mTimer += deltaTime * 1000;
    }

    protected virtual void Finish()
    {
        mFinished = true;
        // Targets are cleared before listeners run, so AttackFinishEvent handlers see an empty
        // AllTarget.
        mTargets.Clear();
        if (AttackFinishEvent != null)
        {
            AttackFinishEvent();
        }
    }

    public void AddTarget(FightUnit target)
    {
        // The AllTarget setter can replace the list with null, so both overloads skip adding in
        // that case.
        if (mTargets!=null)
        {
            mTargets.Add(target);
        }
    }

    public void AddTarget(List<FightUnit> list)
    {
        if (mTargets!=null)
        {
            mTargets.AddRange(list);
        }
    }
}
