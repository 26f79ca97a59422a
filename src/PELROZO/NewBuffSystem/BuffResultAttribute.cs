/*
 * Applies a numeric buff. An mResultType of 0 heals or damages HP, while a positive mResultType
 * names a holder attribute that is raised or lowered. Without an interval the value is applied
 * once in OnStart, and with one each DoOnce tick applies it again. Attribute changes are summed in
 * mTempValue so that Reset can take them back off the holder.
 */
namespace PELROZO.NewBuffSystem
{
    public class BuffResultAttribute : BaseBuffResult
    {
        /// <summary>
        /// Running total of attribute change applied to the holder; Reset undoes it.
        /// </summary>
        int mTempValue = 0;
        FightUnit mActOnFightUnit;
        /// <summary>
        /// Read from the scene manager when the object is constructed and used only for area
        /// lookups.
        /// </summary>
        FightScene mPveScene = Singleton<SceneManager>.Instance.CurrentScene as FightScene;
        public BuffResultAttribute()
        {
        }

        public override void OnStart()
        {
            base.OnStart();
            // The chosen unit is only the reference for percentage values; effects still land on
            // the holder and nearby units.
            if (mBuffResultPrototype.mRelativeTarget == (int)ERelativeTarget.creator)
            {
                mActOnFightUnit = mCreator;
            }
            else
            {
                mActOnFightUnit = mHolder;
            }
            if (!mHasInterval)
            {
                mTempValue = GetEffectValue();
                ChangeAttribute(mTempValue);
            }
        }
        public override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);
        }
        public override void Reset()
        {
            base.Reset();
            if (mBuffResultPrototype.mResultType > 0)
            {
                // Reverses the summed change: a holder at 120 attack after a +20 gain returns to
                // 100.
                int value = mHolder.GetProperty((EnumBattleAttributesType)mBuffResultPrototype.mResultType);
                if (mBuffResultPrototype.mIsGain == true)
                {
                    value -= mTempValue;
                }
                else
                {
                    value += mTempValue;
                }
                mHolder.SetProperty((EnumBattleAttributesType)mBuffResultPrototype.mResultType, value);
            }
            mTempValue = 0;
            mActOnFightUnit = null;
        }

        protected override void DoOnce()
        {
            base.DoOnce();
            int value = GetEffectValue();
            if (mBuffResultPrototype.mResultType > 0)
            {
                mTempValue += value;
            }
            ChangeAttribute(value);
        }

        int GetEffectValue()
        {
            // 百分比
            if (mBuffResultPrototype.mIsPercent)
            {
                // Percentages take mParamList[0] of current HP (mRelativeType 0) or of the
                // reference unit's named attribute; 10 of 2000 HP gives 200, and the result
                // truncates toward zero.
                if (mBuffResultPrototype.mRelativeType < 0)
                {
                    GameDebug.LogError("百分比 增加属性 必须有 参考值");
                    return 0;
                }
                if (mBuffResultPrototype.mRelativeType == 0)
                {
                    return (int)(mActOnFightUnit.CurrentHP * mBuffResultPrototype.mParamList[0] * 0.01f);
                }
                else
                {
                    int relativeValue = mActOnFightUnit.GetProperty((EnumBattleAttributesType)mBuffResultPrototype.mRelativeType);
                    return (int)(relativeValue * mBuffResultPrototype.mParamList[0] * 0.01f);
                }
            }
            return mBuffResultPrototype.mParamList[0];
        }

        void ChangeAttribute(int value)
        {
            // Spreads to up to mCount nearby units only when a positive range and more than one
            // target are set.
            if (mBuffResultPrototype.mRange > 0 && mBuffResultPrototype.mCount > 1)
            {
                mPveScene.GetNearbyTarget(mHolder, mBuffResultPrototype.mCount, mBuffResultPrototype.mRange,ref mTargetList);
                int count = mTargetList.Count;
                for (int i = 0; i < count; i++)
                {
                    FightUnit target = mTargetList[i];

                    if (target == null || target.IsDead)
                    {
                        continue;
                    }
                    DoAttribute(target, value);
                }
            }
            DoAttribute(mHolder, value);
        }

        void DoAttribute(FightUnit target, int value)
        {
            // HP effects apply to any target, but attribute changes apply only to the holder,
            // matching Reset, which reverts the holder alone.
            if (mBuffResultPrototype.mResultType == 0)
            {
                if (mBuffResultPrototype.mIsGain)
                {
                    //回血
                    target.SufferDamage(Damage.Cure(value));
                }
                else
                {
                    // 伤害
                    target.SufferDamage(Damage.CommonNonViolent(value));
                }
            }
            else if (mBuffResultPrototype.mResultType > 0 && target == mHolder)
            {
                int propertyValue = target.GetProperty((EnumBattleAttributesType)mBuffResultPrototype.mResultType);
                if (mBuffResultPrototype.mIsGain)
                {
                    propertyValue += value;
                }
                else
                {
                    propertyValue -= value;
                }
                target.SetProperty((EnumBattleAttributesType)mBuffResultPrototype.mResultType, propertyValue);
            }
        }
    }
}
