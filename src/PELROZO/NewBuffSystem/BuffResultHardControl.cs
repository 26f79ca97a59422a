/*
 * Petrifies or freezes a living holder on start through a damage from the creator. It releases the
 * holder in Reset, which Finish runs, if the holder is still alive.
 */
namespace PELROZO.NewBuffSystem
{
    public class BuffResultHardControl : BaseBuffResult
    {
        FightScene mPveScene = Singleton<SceneManager>.Instance.CurrentScene as FightScene;
        public BuffResultHardControl()
        {
        }
        public override void OnStart()
        {
            base.OnStart();
            if (mHolder != null && !mHolder.IsDead)
            {
                Damage damage = Damage.PetrifiedOrFrozen(mCreator);
                mHolder.SufferDamage(damage);
            }
        }
        public override void Reset()
        {
            base.Reset();
            if (mHolder != null && !mHolder.IsDead)
            {
                mHolder.PetrifiedOrFrozen(false);
            }
        }
    }
}
