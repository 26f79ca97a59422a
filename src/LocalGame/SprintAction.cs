/*
 * Dash step of a skill. Play resets the timer and starts the motion. Each later Update moves the
 * attacker along its current forward direction at mMoveSpeed until the elapsed time passes
 * mLengthTime milliseconds. Update has no effect before Play.
 */
using UnityEngine;
using PELROZO.LocalGame;
namespace LocalGame {
    /// <summary>
    /// desc:瞬移技能 向前冲
    /// </summary>
    public class SprintAction : SkillAction
    {
        /// <summary>运动多久</summary>
        protected int mLengthTime;
        /// <summary>移动速度</summary>
        protected float mMoveSpeed;

        private FightUnit mAttacker;

        private float mTimer;

        /// <summary>
        /// This flag starts true, so Update returns before touching mAttacker, which is still null
        /// until the first Play.
        /// </summary>
        private bool mTargetPosReached = true;          // 是否已移动到目标地点

        public SprintAction() { }

        public override EnumSkillActionType Type
        {
            get { return EnumSkillActionType.SprintAction; }
        }

        public int Length_ms
        {
            get { return mLengthTime; }
            set { mLengthTime = value; }
        }

        public float MoveSpeed
        {
            get { return mMoveSpeed; }
            set { mMoveSpeed = value; }
        }

        public override void Play(FightUnit attacker, Skill skill)
        {
            base.Play(attacker, skill);

            if (!mEnable)
                return;

            mTimer = 0;

            mAttacker = attacker;
            mTargetPosReached = false;
        }

        public override void Update(float deltaTime)
        {
            if (mTargetPosReached) return;

            // The forward direction is read every frame, so turning the attacker mid-dash bends
            // the path.
            Vector3 delta = mAttacker.transform.forward;
            Vector3 movement = delta * (deltaTime * mMoveSpeed);
            mAttacker.Position += movement;

            mTimer += deltaTime;

            // The move is applied before this check, so the last frame still moves. With
            // mLengthTime 250 and frames of 0.125 s, the timer reaches 0.25 (250, not above 250),
            // then 0.375, so three frames move.
            if (mTimer * 1000 > mLengthTime)
            {
                mTargetPosReached = true;
            }
        }
    }

}
