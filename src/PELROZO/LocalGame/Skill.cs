/*
 * Defines the skill actions that are loaded from XML nodes and triggered by calling Play with the
 * attacker and the running Skill. SkillAction holds the shared state: start time, played flag,
 * current skill and enable flag. Each subclass overrides Type, Load and Play, and its Play calls
 * base.Play first and then returns early when the action is disabled. Enabled actions then work on
 * skill.AllTarget: they shake the camera, build Damage objects for SufferDamage, spawn a
 * chain-lightning prefab, or send notifications through MessageController for the close-up UI and
 * hit effects. Load must run before Play, and LightningAction depends on this most because it
 * caches the current scene during Load.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using GameFramework;
using ThinksquirrelSoftware.Utilities;
using Google.Protobuf;
using System;

namespace PELROZO.LocalGame
{
    /// <summary>
    /// 就表摄像机镜头
    /// </summary>
    public class CameraShakeAction : SkillAction
    {
        /// <summary>
        /// 抖动次数//
        /// </summary>
        public int mNumberOfShakes;

        /// <summary>
        /// 屏幕偏移向量(格式:x,y,z) //
        /// </summary>
        public string mShakePositionAmount;

        /// <summary>
        /// 归一化衰减(0-1之间的任意数,0最快衰减完,1为永不衰减)
        /// </summary>
        public float mShakeDecay;

        /// <summary>
        /// 镜头转动距离
        /// </summary>
        public float mShakeDistance;

        /// <summary>
        /// 速度
        /// </summary>
        public int mShakeSpeed;

        /// <summary>
        /// 旋转振幅(格式:x,y,z)
        /// </summary>
        public string mRotationAmount;

        /// <summary>
        /// 类型
        /// </summary>
        public override EnumSkillActionType Type
        {
            // Each subclass returns its own enum value, so callers can tell action kinds apart
            // through a SkillAction reference.
            get { return EnumSkillActionType.CameraShakeAction; }
        }

        /// <summary>
        /// 加载
        /// </summary>
        public override void Load(XmlNode node)
        {
            // Only this action reads startTime from XML, so the other subclasses keep the base
            // default for mStartTime.
            LoadXml(node);
        }

        /// <summary>
        /// 加载
        /// </summary>
        public void LoadXml(XmlNode node)
        {
            // XmlParse writes through ref, so a field keeps its prior value when its attribute is
            // handled that way by XmlParse.
            Utilities.XmlParse(node, "startTime", ref mStartTime);
            Utilities.XmlParse(node, "numberOfShakes", ref mNumberOfShakes);
            Utilities.XmlParse(node, "shakePositionAmount", ref mShakePositionAmount);
            Utilities.XmlParse(node, "shakeDecay", ref mShakeDecay);
            Utilities.XmlParse(node, "shakeDistance", ref mShakeDistance);
            Utilities.XmlParse(node, "shakeSpeed", ref mShakeSpeed);
            Utilities.XmlParse(node, "rotationAmount", ref mRotationAmount);
        }
        /// <summary>
        /// 执行
        /// </summary>
        public override void Play(FightUnit attacker, Skill skill)
        {
            // The base call records the skill and sets Played only when enabled, so a disabled
            // action stays unplayed.
            base.Play(attacker, skill);

            if (!mEnable)
                return;

            // The position string is split on commas, and only the first three entries are used as
            // x, y and z.
            List<string> posParams = Utilities.Param2ListMeta(mShakePositionAmount, ',', 0);
            Vector3 posAmount = Vector3.zero;
            // With fewer than three entries the position offset stays zero, so there is no
            // positional shake.
            if (posParams.Count > 2)
            {
                posAmount = new Vector3(float.Parse(posParams[0]), float.Parse(posParams[1]), float.Parse(posParams[2]));
            }

            List<string> rotParams = Utilities.Param2ListMeta(mRotationAmount, ',', 0);
            // The rotation amount defaults to one on every axis, not zero, so a missing or short
            // rotation string still gives a full rotation shake.
            Vector3 rotAmount = Vector3.one;
            
            if (rotParams.Count > 2)
            {
                rotAmount = new Vector3(float.Parse(rotParams[0]), 
                    float.Parse(rotParams[1]), 
                    float.Parse(rotParams[2]));
            }

            // For example, "0.2,0.1,0" with no rotation string shakes by (0.2,0.1,0) with rotation
            // (1,1,1), using the configured count, distance, speed and decay.
            CameraShake.Shake(mNumberOfShakes, posAmount, rotAmount, mShakeDistance, mShakeSpeed, mShakeDecay, 1f, true);
        }
    }

    /// <summary>
    /// 就表伤害目标
    /// </summary>
    public class DamageAction : SkillAction
    {
        /// <summary>
        /// 伤害公式等级
        /// </summary>
        public int mDamageIndex;

        /// <summary>
        /// 伤害百分比值(由策划配置,不是我们代码计算的最终值)
        /// </summary>
        public int mDamagePercent;

        /// <summary>
        /// 被击动画
        /// </summary>
        public string mBeHitAnimation;

        /// <summary>
        /// 触发被击声音ID
        /// </summary>
        public int mBeHitaudioID;

        /// <summary>
        /// 类型
        /// </summary>
        public override EnumSkillActionType Type
        {
            get { return EnumSkillActionType.DamageAction; }
        }

        /// <summary>
        /// 加载
        /// </summary>
        public override void Load(XmlNode node)
        {
            // The configured percent is passed straight into Damage, and any scaling happens
            // inside that type.
            Utilities.XmlParse(node, "damagePercent", ref mDamagePercent);
            Utilities.XmlParse(node, "beHitAnimation", ref mBeHitAnimation);
            Utilities.XmlParse(node, "beHitaudioID", ref mBeHitaudioID);
            Utilities.XmlParse(node, "damageIndex", ref mDamageIndex);
        }

        /// <summary>
        /// 执行
        /// </summary>
        public override void Play(FightUnit attacker, Skill skill)
        {
            // The targets are read from the skill when Play runs, so the skill must have filled
            // AllTarget before this action plays.
            base.Play(attacker, skill);

            if (!mEnable)
                return;

            // The count is read once before the loop, so the loop assumes AllTarget does not
            // change size while damage is applied.
            for (int i = 0, icnt = skill.AllTarget.Count; i < icnt; ++i)
            {
                FightUnit target = skill.AllTarget[i];

                // Null and dead entries are skipped, so a unit killed by an earlier target's
                // damage in this same loop gets no further hits.
                if (target == null || target.IsDead)
                    continue;

                // 被攻击者受伤
                Damage damage = new Damage(skill.SkillParam, mDamagePercent, attacker, skill, mBeHitAnimation, mBeHitaudioID);
                // Each living target gets its own Damage instance, built from the skill
                // parameters, the attacker and the hit animation and sound.
                target.SufferDamage(damage);
            }
        }
    }

    /// <summary>
    /// 就表被攻击单位击飞单位
    /// </summary>
    public class HitBackAction : SkillAction
    {
        /// <summary>
        /// 被击飞时长
        /// </summary>
        public int mLength_ms;

        /// <summary>
        ///  被击飞距离
        /// </summary>
        public int mDistance;

        /// <summary>
        /// 被击飞高度
        /// </summary>
        public int mHeight;

        /// <summary>
        /// 类型
        /// </summary>
        public override EnumSkillActionType Type
        {
            get { return EnumSkillActionType.HitBackAction; }
        }

        /// <summary>
        /// 加载
        /// </summary>
        public override void Load(XmlNode node)
        {
            // The duration is in milliseconds, as the field name shows, while distance and height
            // are passed unchanged to the Damage constructor.
            Utilities.XmlParse(node, "length_ms", ref mLength_ms);
            Utilities.XmlParse(node, "distance", ref mDistance);
            Utilities.XmlParse(node, "height", ref mHeight);
        }

        /// <summary>
        /// 执行
        /// </summary>
        public override void Play(FightUnit attacker, Skill skill)
        {
            base.Play(attacker, skill);

            if (!mEnable)
                return;

            // Here i holds the target count and j is the index.
            for (int i = skill.AllTarget.Count, j = 0; j < i; j++)
            {
                FightUnit target = skill.AllTarget[j];

                // Units that are already being knocked back are skipped, so an ongoing knockback
                // is not restarted or stacked.
                if (target == null || target.IsDead || target.IsHitBack)
                    continue;

                // 被击飞
                Damage damage = new Damage(attacker, mLength_ms, mDistance, mHeight);
                // This Damage overload carries only the attacker and the knockback values, with no
                // damage percent.
                target.SufferDamage(damage);
            }
        }
    }
    
    /// <summary>
    /// 就表2
    /// </summary>
    public class LightningAction : SkillAction
    {
        /// <summary>
        /// 闪电ID
        /// </summary>
        private int mLightningEffectID;

        /// <summary>
        /// 闪电持续时间
        /// </summary>
        private int mDuration;

        /// <summary>
        /// 闪电左右摆动幅度 1 最大
        /// </summary>
        private float mOffsetX;

        /// <summary>
        /// The attacker is stored in a field on each Play, so this action instance keeps the most
        /// recent caster.
        /// </summary>
        private FightUnit mAttacker;

        /// <summary>
        /// 战斗场景
        /// </summary>
        private FightScene mScene;

        /// <summary>
        /// Reused as the ref output of GetFightUnitTarget, so one instance is allocated in Load and
        /// then refilled on each search.
        /// </summary>
        private FightUnitTargetInfo mTargetInfo;

        /// <summary>
        /// 类型
        /// </summary>
        public override EnumSkillActionType Type
        {
            get { return EnumSkillActionType.LightningAction; }
        }

        /// <summary>
        /// 加载
        /// </summary>
        public override void Load(XmlNode node)
        {
            Utilities.XmlParse(node, "lightningID", ref mLightningEffectID);
            Utilities.XmlParse(node, "duration", ref mDuration);
            Utilities.XmlParse(node, "offsetX", ref mOffsetX);

            // The scene is captured at load time, so Play uses the fight scene that was current
            // when the XML was loaded.
            mScene = Singleton<SceneManager>.Instance.CurrentScene as FightScene;
            // If Load never runs, mTargetInfo and mScene stay null for Play.
            mTargetInfo = new FightUnitTargetInfo();
        }

        /// <summary>
        /// 执行
        /// </summary>
        public override void Play(FightUnit attacker, Skill skill)
        {
            base.Play(attacker, skill);

            if (!mEnable)
                return;
            mAttacker = attacker;

            FightUnit target = null;
            // The first target is preferred if it exists and is alive; otherwise the scene
            // searches for one, and the negated mIsFarthest flag is passed as the last argument.
            if (skill.AllTarget.Count > 0 && skill.AllTarget[0] != null && !skill.AllTarget[0].IsDead)
                target = skill.AllTarget[0];
            else if (mScene.GetFightUnitTarget(ref mTargetInfo, attacker, !skill.SkillUpgradeProto.mIsFarthest))
                target = mTargetInfo.mFightUnit;
            else
                target = null;

            if (target == null)
                return;

            // The effect ID selects a prototype whose prefab name is placed under the Prefab
            // folder to build the load path.
            LightningPrefabPrototype proto = PrototypeManager.GetInstance().GetPrototype<LightningPrefabPrototype>(mLightningEffectID, true);
            string path = "Prefab/" + proto.mPrefab;
            GameObject obj = GameObjectManager.Instance.InstantiatePrefab(path);
            obj.name = path;
            UVChainLightning action = obj.GetComponent<UVChainLightning>();
            action.SetTarget(mAttacker, target, mOffsetX, mDuration);
            // Passing false keeps the local transform values when the effect is moved under the
            // scene's unit root.
            action.transform.SetParent(mScene.m2DWorldRoot.mUnitRoot,false);
        }
    }

    /// <summary>
    /// 大招前镜头技能类
    /// </summary>
    public class SkillAction
    {
        /// <summary>
        /// 开始时间(毫秒)
        /// </summary>
        protected float mStartTime;

        /// <summary>
        /// 播放了？
        /// </summary>
        protected bool mPlayed;

        /// <summary>
        /// 当前技能
        /// </summary>
        protected Skill mCurrSkill;

        /// <summary>
        /// 记录动作是否可用
        /// </summary>
        protected bool mEnable = true;


        /// <summary>
        /// 类型
        /// </summary>
        public virtual EnumSkillActionType Type
        {
            // The base type reports None, so a plain SkillAction is not mistaken for a concrete
            // action.
            get { return EnumSkillActionType.None; }
        }

        /// <summary>
        /// 播放了？
        /// </summary>
        public bool Played
        {
            // Set only in Play and never reset in the shown code, so it stays true after the first
            // enabled play.
            get { return mPlayed; }
        }

        /// <summary>
        /// 记录动作是否可用
        /// </summary>
        public bool Enable
        {
            get { return mEnable; }
            // Disabling an action before Play stops both the base bookkeeping and the subclass
            // effect.
            set { mEnable = value; }
        }

        /// <summary>
        /// 当前技能
        /// </summary>
        public SkillBase CurrSkill
        {
            // Exposed as SkillBase while the field holds a Skill, so callers see the more general
            // type.
            get { return mCurrSkill; }
        }

        /// <summary>
        /// 开始时间(毫秒)
        /// </summary>
        public float StartTime
        {
            get { return mStartTime; }
            set { mStartTime = value; }
        }

        /// <summary>
        /// 加载
        /// </summary>
        public virtual void Load(XmlNode node)
        {
        }

        /// <summary>
        /// 执行
        /// </summary>
        public virtual void Play(FightUnit attacker, Skill skill)
        {
            // Skipping the bookkeeping when disabled is why subclasses still test mEnable after
            // calling the base.
            if (!mEnable)
                return;
            mPlayed = true;
            mCurrSkill = skill;
        }

        /// <summary>
        /// 更新
        /// </summary>
        public virtual void Update(float deltaTime)
        {
        }
    }

    /// <summary>
    ///  技能特写就表动作
    /// </summary>
    public class SkillCloseUpAction : SkillAction
    {
        /// <summary>
        /// 单位动作时长
        /// </summary>
        public int mLength_ms;

        /// <summary>
        /// 目标对象
        /// </summary>
        public FightUnit mFightUnit;

        /// <summary>
        /// 技能
        /// </summary>
        public Skill mSkill;

        /// <summary>
        /// 类型
        /// </summary>
        public override EnumSkillActionType Type
        {
            get { return EnumSkillActionType.SkillCloseUpAction; }
        }

        /// <summary>
        /// 加载
        /// </summary>
        public override void Load(XmlNode node)
        {
            Utilities.XmlParse(node, "length_ms", ref mLength_ms);
        }

        /// <summary>
        /// 执行
        /// </summary>
        public override void Play(FightUnit attacker, Skill skill)
        {
            base.Play(attacker, skill);

            if (!mEnable)
                return;
            // The attacker and skill are stored on the action itself, because the notification
            // passes this action as its payload for the close-up UI to read.
            mFightUnit = attacker;
            mSkill = skill;
            // 打开特写界面
            MessageController.Instance.SendNotification ("SKILL_CLOSE_UP_UI_OPEN", this, this);
        }
    }

    /// <summary>
    /// Payload for the hit-effect notification: the unit to show the effect on, whether it is a
    /// ground effect, and the effect ID.
    /// </summary>
    public class SkillEffectParam
    {
        public FightUnit mShow;
        public bool mIsGround;
        public int mSkillEffectID;

        public SkillEffectParam(FightUnit show, bool isGround, int skillEffectID)
        {
            mShow = show;
            mIsGround = isGround;
            mSkillEffectID = skillEffectID;
        }
    }

    /// <summary>
    /// 技能特效就表
    /// </summary>
    public class SkillEffectAction : SkillAction
    {
        /// <summary>
        /// 是否被击特效
        /// </summary>
        private bool mIsBeHitEffect = false;

        /// <summary>
        /// 是否地表特效
        /// </summary>
        private bool mIsGround = false;

        /// <summary>
        /// 是否播放一次
        /// </summary>
        private bool mIsOnly = false;

        private int mSkillEffectID;

        /// <summary>
        /// 类型
        /// </summary>
        public override EnumSkillActionType Type
        {
            get { return EnumSkillActionType.SkillEffectAction; }
        }

        /// <summary>
        /// 加载
        /// </summary>
        public override void Load(XmlNode node)
        {
            Utilities.XmlParse(node, "isBeHitEffect", ref mIsBeHitEffect);
            Utilities.XmlParse(node, "isGround", ref mIsGround);
            Utilities.XmlParse(node, "isOnly", ref mIsOnly);
            Utilities.XmlParse(node, "skillEffectID", ref mSkillEffectID);
        }

        /// <summary>
        /// 执行
        /// </summary>
        public override void Play(FightUnit attacker, Skill skill)
        {
            base.Play(attacker, skill);

            if (!mEnable)
                return;

            // An empty target list returns before any effect is sent, even in single mode where
            // the effect could go on the attacker.
            int targetCount = skill.AllTarget.Count;
            if (targetCount <= 0)
                return;

            // Single mode sends exactly one notification, and the loop mode sends one for each
            // valid target.
            if (mIsOnly == true)
            {
                FightUnit effectTarget = attacker;
                // When mIsBeHitEffect is true the single effect goes on the first target. When it
                // is false it goes on the attacker.
                if (mIsBeHitEffect)
                    effectTarget = skill.AllTarget[0];
                MessageController.Instance.SendNotification("BEHIT_EFFECT_SHOW", this, new SkillEffectParam(effectTarget, mIsGround, mSkillEffectID));
            }
            else
            {
                // For example, with three targets where one is dead, two notifications are sent.
                for (int i = 0; i < targetCount; ++i)
                {
                    FightUnit target = skill.AllTarget[i];

                    // Null and dead targets are checked separately, and either one skips that
                    // entry.
                    if (target == null)
                        continue;
                    if (target.IsDead)
                        continue;

                    // The sender is this action, and the parameter object is newly built for each
                    // target, so listeners receive a separate payload every time.
                    MessageController.Instance.SendNotification("BEHIT_EFFECT_SHOW", this, new SkillEffectParam(target, mIsGround, mSkillEffectID));
                }
            }
        }
    }

}
