/*
 * Holds the holder's HurtImmuneLevel at parameter 0 or higher while the result runs. On Finish it
 * lowers the level back to 0, but only if the level still equals parameter 0.
 */
using UnityEngine;

namespace PELROZO.NewBuffSystem
{
    public class BuffResultHurtImmune : BaseBuffResult
    {
        private bool mIsOver;
        public override void OnStart()
        {
            base.OnStart();
            mIsOver = false;
        }

        public override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);
            // Re-applied on each update, so a lower level set meanwhile is raised again; higher
            // levels are left alone.
            if (mHolder.HurtImmuneLevel < mBuffResultPrototype.mParamList[0] && !mIsOver)
            {   
                mHolder.HurtImmuneLevel = mBuffResultPrototype.mParamList[0];
            }
        }

        public override void Finish()
        {
            base.Finish();
            mIsOver = true;
            // With parameter 2, a level of 2 is cleared to 0, but a level of 3 set elsewhere is
            // kept.
            if (mHolder.HurtImmuneLevel == mBuffResultPrototype.mParamList[0])
            {
                mHolder.HurtImmuneLevel = 0;
                mIsOver = true;
            }
               
        }
    }
}
