/*
 * While active, registers itself on the holder as ReflectHurtBuff. GetDamage turns an incoming
 * damage into a ReflectHurt damage dealt by the holder.
 */
using UnityEngine;

namespace PELROZO.NewBuffSystem
{
    /// <summary>
    /// 反伤(按受到伤害的百分比或固定值返还给进攻方,结果为0时返还3点)
    /// 参数1:百分比(返还伤害/受到伤害)或固定值
    /// </summary>
    public class BuffResultReflectHurt : BaseBuffResult
    {
        private FightScene mPveScene = Singleton<SceneManager>.Instance.CurrentScene as FightScene;

        public override void OnStart()
        {
            base.OnStart();
            mHolder.ReflectHurtBuff = this;
        }

        public override void Finish()
        {
            base.Finish();
            // Clears the slot whichever buff is in it.
            mHolder.ReflectHurtBuff = null;
        }

        public Damage GetDamage(Damage hurt)
        {
            // Returns null when there is no living attacker, so callers must check the result.
            if (hurt.mAttacker != null && !hurt.mAttacker.IsDead)
            {
                int v = 0;
                if (mBuffResultPrototype.mIsPercent)
                {
                    // Percent mode: 250 damage at 10 gives (int)(250*0.1)=25. 20 damage at 1 gives
                    // 0, which becomes 3 below.
                    v = (int)(hurt.mDamageValue*(mBuffResultPrototype.mParamList[0]*0.01f));
                }
                else
                {
                    v = (int)mBuffResultPrototype.mParamList[0];
                }
                if (v == 0)
                {
                    v = 3;
                }
                // The holder is the attacker of the reflected hit and the type is ReflectHurt, so
                // BeHitTrigger and BeViolentTrigger on the receiver still see it.
                return Damage.ReflectHurt(mHolder, v);
            }
            return null;
        }
    }
}
