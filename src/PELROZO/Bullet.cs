/*
 * Acts as a projectile unit that records the FightUnit which fired it. It reads its attach point
 * from that creator and applies the creator's bullet passive skill to the target held by its
 * controller. SetCreator has to run before BindPoint or PlayBuff, because both read mCreator.
 */
using PELROZO;
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace PELROZO
{
    public class Bullet : Unit
    {
        private FightUnit mCreator;

        //被创建后得到通知
        protected override void OnLoadFinish(object obj, UnityEngine.Object prefabObj)
        {
            base.OnLoadFinish(obj, prefabObj);
        }
        public override void Release()
        {
            base.Release();
        }
        public void SetCreator(FightUnit creator)
        {
            mCreator = creator;
        }

        public Vector3 BindPoint()
        {
            return mCreator.BulletBindPoint;
        }
        //椎体类的特殊buff:命中次数触发buff
        public void PlayBuff()
        {
            NewBuffSystem.PassiveSkill passivebuff = mCreator.GetBulletBuff();
            // When the creator has no bullet buff, nothing is applied.
            if (passivebuff != null)
            {
                passivebuff.PlayBuff((mController as BulletController).Target);
            }
        }
    }
}
