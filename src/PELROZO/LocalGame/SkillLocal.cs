/*
 * Defines the timed skill that drives a list of actions, and the action kinds it can hold:
 * animation, sound, buff and bullet. Skill.Play picks targets through the current FightScene and
 * starts the action timeline. Each Update advances the millisecond timer inherited from SkillBase,
 * fires every action whose start time has come, updates the actions already fired, and finishes
 * once all have fired and the show time has passed. Actions read the skill's shared target list
 * and upgrade prototype when they play. So the targets chosen in Play, or rebuilt by a buff
 * action, are the ones every later action sees.
 */
using System.Collections.Generic;
using System.Xml;
using XLua;

namespace PELROZO.LocalGame
{
    /// <summary>
    /// Holds an ordered action list and the index of the next action to fire; mActionComplete stays
    /// true while no action is pending.
    /// </summary>
    public class Skill : SkillBase
    {
        /// <summary>
        /// When true, the locked target is skipped and the scene is asked for a target with the
        /// nearest flag off.
        /// </summary>
        protected bool mIsAttackFarthest;
        protected int mSkillParam;
        protected List<SkillAction> mActions;
        protected int mCurrentActionIndex;
        protected bool mActionComplete;

        protected FightScene mPveScene;
        protected FightUnitTargetInfo mTargetInfo;

        /// <summary>
        /// Both are overwritten by Load from the upgrade prototype; an attack count above one makes
        /// Play gather extra targets within mSpurtingRange of the first.
        /// </summary>
        protected int mMaxAttackCount = 1;
        protected int mSpurtingRange = 100;

        public Skill() : base()
        {
            mActionComplete = true;
            mActions = new List<SkillAction>();
            // Captured once here, so the skill keeps using this scene even if the current scene
            // changes later.
            mPveScene = Singleton<SceneManager>.Instance.CurrentScene as FightScene;
            mTargetInfo = new FightUnitTargetInfo();
        }

        public int SkillParam
        {
            get { return mSkillParam; }
        }

        /// <summary>
        /// SkillFactory calls this after attaching actions; it copies the targeting settings from
        /// the upgrade prototype on top of what SkillBase stores.
        /// </summary>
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
            if (mSkillUpgradePrototype.mType == 1 )
                UnityEngine.Debug.Log("zhudong");
            // Targets from a previous cast are dropped before new ones are picked.
            mTargets.Clear();

            mCurrentActionIndex = 0;

            FightUnit target = null;
            // A non-farthest skill tries the fighter's locked target first, with the scene query
            // below only as a fallback; farthest skills always use the scene query.
            if (!mIsAttackFarthest)
            {
                target = Attacker.Fighter.AttackLockTarget;
            }

            // The third argument is the nearest flag, the inverse of mIsAttackFarthest;
            // mTargetInfo is reused between calls and filled by ref.
            if (target == null && mPveScene.GetFightUnitTarget(ref mTargetInfo, Attacker.Fighter, !mIsAttackFarthest))
            {
                target = mTargetInfo.mFightUnit;
            }

            // The chosen unit is added even when it is null; this first entry is the primary
            // target that SetNearTarget and BulletAction read.
            AddTarget(target);

            // Example: an attack count of 3 and a range of 100 pass num 3 and range 100 to the
            // scene, centred on the primary target.
            if (mMaxAttackCount > 1)
            {
                SetNearTarget(mTargets[0], mMaxAttackCount, mSpurtingRange);
            }

            // Cleared before PlayActions so actions with StartTime 0 fire within this same Play
            // call; a skill with no actions is complete at once.
            mActionComplete = mActions.Count == 0;
            PlayActions();
        }

        /// <summary>
        /// Fires, in list order, each pending action whose StartTime is at or below the millisecond
        /// timer, and stops at the first one not yet due. The list must therefore be sorted by
        /// StartTime. With times 0, 200 and 150 and a timer of 180, only the first fires, because
        /// the 200 ms action blocks the 150 ms one behind it.
        /// </summary>
        public virtual void PlayActions()
        {
            if (mActionComplete || mActions.Count == 0)
            {
                return;
            }

            SkillAction action = mActions[mCurrentActionIndex];
            while (mTimer >= action.StartTime)
            {
                action.Play(Attacker.Fighter, this);

                mCurrentActionIndex++;
                // Reaching the end marks the timeline done so later calls return at once; the
                // break also keeps the index from reading past the list.
                if (mCurrentActionIndex >= mActions.Count)
                {
                    mActionComplete = true;
                    break;
                }

                action = mActions[mCurrentActionIndex];
            }
        }

        protected override void Finish()
        {
            base.Finish();
        }

        /// <summary>
        /// Order matters: the timer advances first so newly due actions fire this frame, and the
        /// loop below then updates those actions in the same frame.
        /// </summary>
        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);

            PlayActions();

            for (int i = 0; i < mActions.Count; ++i)
            {
                // Only actions that have already fired receive Update, so pending actions stay
                // idle.
                if (mActions[i].Played)
                {
                    mActions[i].Update(deltaTime);
                }
            }

            // Finishing needs both conditions: every action fired and the timer at or past
            // mShowTime. Example: a last action at 300 ms with a show time of 500 ms finishes on
            // the first frame the timer reaches 500.
            if (mActionComplete && mTimer >= mPrototype.mShowTime)
            {
                Finish();
            }
        }

        /// <summary>
        /// Searches from the end, so with two actions of the same type the one added last is
        /// returned. The cast yields null if that action is not a T, and null is also returned when
        /// no action has the type.
        /// </summary>
        public T GetAction<T>(EnumSkillActionType type) where T : SkillAction
        {
            for (int i = mActions.Count - 1; i >= 0; --i)
            {
                if (mActions[i].Type == type)
                {
                    return mActions[i] as T;
                }
            }

            return null;
        }

        /// <summary>
        /// Null actions are dropped; the order of calls sets the firing order that PlayActions
        /// relies on.
        /// </summary>
        public void AddAction(SkillAction action)
        {
            if (action == null)
            {
                return;
            }

            mActions.Add(action);
        }

        /// <summary>
        /// 设置附近目标
        /// </summary>
        /// <param name="skillCreator"></param>
        /// <param name="num"></param>
        /// <param name="range"></param>
        public void SetNearTarget(FightUnit skillCreator, int num, int range, bool isEnemy = false)
        {
            // mTargets goes by ref, so the scene call may change the list in place or swap in
            // another one, which AllTarget then returns.
            mPveScene.GetNearbyTarget(skillCreator, num, range, ref mTargets, isEnemy);
        }
    }

    #region 动画动作

    /// <summary>
    /// 动画动作
    /// </summary>
    public class AnimationAction : SkillAction
    {
        public string mClipName; // 动画名称
        public UnityEngine.WrapMode mWrapMode; // 播放模式
        public float mLength_ms; // 播放长度，单位毫秒
        public bool mCrossFade; // 是否过渡
        public bool mEndToIdle = false; // 动作播放完毕，自动转到待机动作
        public bool mWeaponTrail = false; // 是否有武器拖尾

        public override EnumSkillActionType Type
        {
            get { return EnumSkillActionType.AnimationAction; }
        }

        /// <summary>
        /// The first five attributes are read through the collection indexer, so a missing one
        /// gives a null attribute and Load throws. endToIdle goes through Utilities.XmlParse, and
        /// only the value 1 turns it on.
        /// </summary>
        public override void Load(XmlNode node)
        {
            base.Load(node);

            mClipName = node.Attributes["clipName"].Value;
            mLength_ms = float.Parse(node.Attributes["length_ms"].Value);
            // wrapMode must match a UnityEngine.WrapMode member name exactly, such as Loop or
            // Once, because this Enum.Parse overload is case-sensitive.
            mWrapMode = (UnityEngine.WrapMode) (System.Enum.Parse(typeof(UnityEngine.WrapMode), node.Attributes["wrapMode"].Value));
            mCrossFade = bool.Parse(node.Attributes["crossFade"].Value);
            mWeaponTrail = bool.Parse(node.Attributes["weaponTrail"].Value);
            int result = 0;
            Utilities.XmlParse(node, "endToIdle", ref result);
            mEndToIdle = result == 1;
        }

        /// <summary>
        /// Only the clip name reaches the unit; the wrap mode, length, cross-fade and trail
        /// settings loaded above are not passed by this call.
        /// </summary>
        public override void Play(FightUnit attacker, Skill skill)
        {
            base.Play(attacker, skill);
            attacker.Play(this.mClipName);
        }
    }

    #endregion

    #region 音频动作

    /// <summary>
    /// 攻击音效
    /// </summary>
    public class AttackAudioAction : SkillAction
    {
        public int mAudioID; // 音效id
        public override EnumSkillActionType Type
        {
            get { return EnumSkillActionType.AttackAudioAction; }
        }

        public override void Play(FightUnit attacker, Skill skill)
        {
            base.Play(attacker, skill);
            if (!mEnable)
                return;
            if (skill.AllTarget.Count <= 0)
                return;
        }
    }

    /// <summary>
    /// 音效动作
    /// </summary>
    public class AudioAction : SkillAction
    {
        public int mAudioID; // 音效id
        public override EnumSkillActionType Type
        {
            get { return EnumSkillActionType.AudioAction; }
        }

        public override void Play(FightUnit attacker, Skill skill)
        {
            base.Play(attacker, skill);

            if (!mEnable)
                return;
            // Nothing plays when the unit has no audio player or the id is zero or negative.
            if (attacker.AudioPlayer != null && mAudioID > 0)
            {
                attacker.AudioPlayer.PlaySwing(mAudioID);
            }
        }
    }

    #endregion

    #region 添加Buff动作

    /// <summary>
    /// Applies one buff, chosen by index into the skill's upgrade buff list, either to the skill's
    /// targets or to the caster and units around it.
    /// </summary>
    public class BuffAction : SkillAction
    {
        protected List<FightUnit> mTargetList;

        // 我们需要动态获取 pve场景中的 目标 ，
        FightScene mPveScene = Singleton<SceneManager>.Instance.CurrentScene as FightScene;
        /// <summary>
        /// Index into SkillUpgradeProto.mBuffList; it stays -1 until Load or the setter assigns it.
        /// </summary>
        protected int mIndex = -1;
        /// <summary>
        /// true keeps the skill's existing targets; false buffs the caster and rebuilds the target
        /// list around the caster.
        /// </summary>
        private bool mTargetIsEnemy = true;

        public BuffAction()
        {
            mTargetList = new List<FightUnit>();
        }

        public override EnumSkillActionType Type
        {
            get { return EnumSkillActionType.BuffAction; }
        }

        public int Index
        {
            get { return mIndex; }
            set { mIndex = value; }
        }


        /// <summary>
        /// 暂时不要读取 buffId,读取Buff 在skill_upgrade表里
        /// </summary>
        /// <param name="node"></param>
        public override void Load(XmlNode node)
        {
            // Only the index and the target side are read; the buff id itself is looked up at play
            // time from the upgrade prototype.
            Utilities.XmlParse(node, "buffIndex", ref mIndex);
            Utilities.XmlParse(node, "targetIsEnemy", ref mTargetIsEnemy);
        }

        public override void Play(FightUnit attacker, Skill skill)
        {
            base.Play(attacker, skill);
            if (!mEnable)
                return;
            // Resolved on each play, so the action uses whatever buff list the skill's upgrade
            // prototype holds at that moment.
            int buffId = skill.SkillUpgradeProto.mBuffList[mIndex];
            // Self-targeted case: the caster gets a buff, then the shared target list is emptied.
            // Only when the upgrade range is positive and the attack count is above one is it
            // handed to the scene to be refilled from units near the caster. With range 0 or count
            // 1 the list stays empty, so the loop below buffs no one else.
            if(!mTargetIsEnemy)
            {
                NewBuffSystem.MyGameBuff buff = CreateBuff(buffId, attacker, attacker);
                attacker.AddBuff(buff);
                // Clearing here changes AllTarget for every action that plays after this one in
                // the same run.
                skill.AllTarget.Clear();
                int range = skill.SkillUpgradeProto.mRange;
                int count = skill.SkillUpgradeProto.mAttackNum;
                if (range > 0 && count > 1)
                {
                    skill.SetNearTarget(attacker, count, range);
                }
            }
            // The count is read once; null and dead entries are skipped, and each remaining unit
            // gets its own buff instance.
            int targetsCount = skill.AllTarget.Count;
            for (int i = 0; i < targetsCount; i++)
            {
                FightUnit targetUnit = skill.AllTarget[i];
                if (targetUnit != null && !targetUnit.IsDead)
                {
                    NewBuffSystem.MyGameBuff buff = CreateBuff(buffId, attacker, targetUnit);
                    targetUnit.AddBuff(buff);

                }
            }
        }


        /// <summary>
        /// Looks up the buff config by id and loads a new buff with its creator and holder, so
        /// every holder gets a separate instance.
        /// </summary>
        private NewBuffSystem.MyGameBuff CreateBuff(int buffConfigId, FightUnit creator, FightUnit holder)
        {
            BuffConfigPrototype buffConfig =
                PrototypeManager.GetInstance().GetPrototype<BuffConfigPrototype>(buffConfigId);
            NewBuffSystem.MyGameBuff buff = new NewBuffSystem.MyGameBuff();
            buff.Load(creator,holder, buffConfig); 
            return buff;

        }
    }

    #endregion

    #region 发弹动作

    /// <summary>
    /// Fires a bullet at one target and applies damage when the bullet reports that it has arrived.
    /// </summary>
    public class BulletAction : SkillAction
    {
        public int mBullletID;
        public string mBindPointName;

        public int mDamagePercent; // 伤害百分比
        public string mBeHitAnimation; // 被击受击动画名称
        public int mBeHitEffectID; // 被击特效id
        public int mBeHitaudioID; // 被击音效id

        /// <summary>
        /// Set on each Play and read later in OnBulletReached as the damage source.
        /// </summary>
        private FightUnit mAttacker;
        private FightScene mScene;
        private FightUnitTargetInfo mTargetInfo;

        public override EnumSkillActionType Type
        {
            get { return EnumSkillActionType.BulletAction; }
        }

        /// <summary>
        /// Besides the attributes, Load caches the current scene and a reusable target info, so
        /// Play needs Load to have run first.
        /// </summary>
        public override void Load(XmlNode node)
        {
            Utilities.XmlParse(node, "id", ref mBullletID);
            Utilities.XmlParse(node, "bindPointName", ref mBindPointName);

            // damage
            Utilities.XmlParse(node, "damagePercent", ref mDamagePercent);
            Utilities.XmlParse(node, "beHitAnimation", ref mBeHitAnimation);
            Utilities.XmlParse(node, "beHitEffectID", ref mBeHitEffectID);
            Utilities.XmlParse(node, "beHitaudioID", ref mBeHitaudioID);

            mScene = Singleton<SceneManager>.Instance.CurrentScene as FightScene;
            mTargetInfo = new FightUnitTargetInfo();
        }

        public override void Play(FightUnit attacker, Skill skill)
        {
            base.Play(attacker, skill);
            if (!mEnable)
                return;

            mAttacker = attacker;

            FightUnit target;
            // Uses the skill's primary target while it is alive. Otherwise it asks the scene
            // again, with the nearest flag taken from the upgrade prototype's farthest setting,
            // and returns without firing if that finds nothing.
            if (skill.AllTarget[0] != null && !skill.AllTarget[0].IsDead)
            {
                target = skill.AllTarget[0];
            }
            else if (mScene.GetFightUnitTarget(ref mTargetInfo, attacker, !skill.SkillUpgradeProto.mIsFarthest))
            {
                target = mTargetInfo.mFightUnit;
            }
            else
            {
                target = null;
            }

            if (target == null)
            {
                return;
            }

            BulletController bulletController = mScene.AddBulletInScene(mBullletID, attacker, target);
            // The handler is removed again in OnBulletReached, so each bullet triggers it only
            // once.
            bulletController.BulletReachEvent += OnBulletReached;
        }

        /// <summary>
        /// The hit effect and damage are skipped when the target is gone or dead, but the handler
        /// is detached and the bullet removed from the scene in every case.
        /// </summary>
        private void OnBulletReached(BulletController ctrl)
        {
            FightUnit target = ctrl.Target;
            if (target != null && !target.IsDead)
            {
                //目标受击表现
                MessageController.Instance.SendNotification("BEHIT_EFFECT_SHOW", this,
                    new SkillEffectParam(target, false, mBeHitEffectID));

                // The damage combines the skill's SkillParam with this action's damage percent,
                // plus the hit animation and sound the target should play.
                Damage damage = new Damage(mCurrSkill.SkillParam, mDamagePercent, mAttacker, mCurrSkill,
                    mBeHitAnimation, mBeHitaudioID);
                target.SufferDamage(damage);
            }

            ctrl.BulletReachEvent -= OnBulletReached;
            mScene.RemoveBullet(ctrl.Unit as Bullet);
        }
    }

    #endregion
}
