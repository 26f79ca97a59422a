/*
 * Runs an active skill as a timeline of actions. Play picks a primary target, may add nearby
 * splash targets, and then fires every action whose start time the millisecond timer has reached.
 * Each Update advances the base timer, fires newly due actions and ticks the ones already played.
 * It calls Finish once all actions have fired and the configured show time has passed, and Finish
 * also ends any after-image action.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LocalGame
{
    public class Skill : SkillBase
    {
        public Skill()
        {
            // Starts out complete so that PlayActions does nothing until Play recomputes this flag
            // from the action count.
            mActionComplete = true;
            mActions = new List<SkillAction>();
            // This is null when the current scene is not a FightScene, and Play needs it for
            // target selection.
            mPveScene = SceneManager.Instance.CurrentScene as FightScene;
            mTargetInfo = new FightUnitTargetInfo();
        }
        protected int mMaxAttackCount = 1;
        /// <summary>
        /// These are defaults only, because Load overwrites all three from the upgrade config.
        /// </summary>
        protected int mSpurtingRange = 100;
        protected bool mIsAttackFarthest;
        protected int mSkillParam;
        protected List<SkillAction> mActions;
        /// <summary>
        /// Index of the next action to fire, and every action before it has already played.
        /// </summary>
        protected int mCurrentActionIndex;
        protected bool mActionComplete;
        protected FightScene mPveScene;
        protected FightUnitTargetInfo mTargetInfo;

        public int SkillParam
        {
            get { return mSkillParam; }
        }

        public override void Load(FightController attacker, SkillUpgradePrototype skillInfo, SkillPrototype skillConfig)
        {
            base.Load(attacker, skillInfo, skillConfig);
            mIsAttackFarthest = skillInfo.mIsFarthest;
            mSpurtingRange = skillInfo.mRange;
            mMaxAttackCount = skillInfo.mAttackNum;
            mSkillParam = skillInfo.mSkillParam;
        }

        public override void Play()
        {
            base.Play();
            mTargets.Clear();

            mCurrentActionIndex = 0;
            FightUnit target = null;

            // A skill that isn't set to farthest first asks the fighter for its own first target.
            // A farthest skill, or a fighter with no target, falls through to the scene query,
            // which gets the negated farthest flag.
            if (!mIsAttackFarthest)
            {
                target = Attacker.Fighter.GetFristAttackTarget();
            }

            if (target == null)
            {
                bool selected = mPveScene.GetFightUnitTarget(ref mTargetInfo, Attacker.Fighter, !mIsAttackFarthest);
                if (selected)
                {
                    target = mTargetInfo.mFightUnit;
                }
            }

            // The primary target is added even when none was found, so the splash query below can
            // read it as mTargets[0].
            AddTarget(target);

            if (mMaxAttackCount > 1)
            {
                // The scene gets the primary target, the count and the range, and whatever it
                // returns is appended after the primary.
                List<FightUnit> targets = mPveScene.GetNearbyTarget(mTargets[0], mMaxAttackCount, mSpurtingRange);
                if (targets != null && targets.Count > 0)
                {
                    AddTarget(targets);
                }
            }
            // With no actions the skill counts as complete at once and finishes in Update after
            // the show time.
            mActionComplete = mActions.Count == 0;
            PlayActions();
        }

        public virtual void PlayActions()
        {
            if (mActionComplete || mActions.Count == 0)
            {
                return;
            }

            // Fires, in list order, every action whose StartTime (in milliseconds, like mTimer)
            // has been reached, and stops at the first one still in the future. The list therefore
            // needs ascending start times: with starts 0, 200 and 500 and mTimer at 250, the first
            // two play and the index is left at 2.
            SkillAction item = mActions[mCurrentActionIndex];
            while (mTimer >= item.StartTime)
            {
                item.Play(Attacker.Fighter, this);

                mCurrentActionIndex++;
                if (mCurrentActionIndex >= mActions.Count)
                {
                    mActionComplete = true;
                    break;
                }
                item = mActions[mCurrentActionIndex];
            }
        }

        protected override void Finish()
        {
            base.Finish();
            AfterImageAction action = GetAction<AfterImageAction>(EnumSkillActionType.AfterImageAction);
            if (action != null)
            {
                action.Finish();
            }
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);
            PlayActions();
            // Actions that have fired keep getting the frame delta for their own effects over
            // time.
            for (int i = 0; i < mActions.Count; i++)
            {
                if (mActions[i].Played)
                {
                    mActions[i].Update(deltaTime);
                }
            }
            // Finishing needs both conditions: every action has fired and the timer has reached
            // the prototype's show time.
            if (mActionComplete && mTimer >= mPrototype.mShowTime)
            {
                Finish();
            }
        }

        public T GetAction<T>(EnumSkillActionType type) where T : SkillAction
        {
            // Searches from the end, so the last action of that type wins, and the as cast gives
            // null if that action isn't a T.
            for (int i = mActions.Count - 1; i >= 0; i--)
            {
                if (mActions[i].Type == type)
                {
                    return mActions[i] as T;
                }
            }
            return null;
        }

        public void AddAction(SkillAction action)
        {
            if (action == null)
            {
                return;
            }

            // The order of appends is the firing order that PlayActions walks.
            mActions.Add(action);
        }
    }
}
