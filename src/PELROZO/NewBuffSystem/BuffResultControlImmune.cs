/*
 * Keeps the holder's control immunity set on each update while the buff lasts and clears it when
 * the buff finishes.
 */
namespace PELROZO.NewBuffSystem
{
    public class BuffResultControlImmune : BaseBuffResult
    {
        bool mIsOver = false;

        public BuffResultControlImmune()
        {
        }
        public override void OnStart()
        {
            base.OnStart();
            mIsOver = false;
        }
        public override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);
            // mIsOver stops the update from setting immunity again after base.OnUpdate has raised
            // Finish.
            if (!mIsOver)
            {
                mHolder.ControlImmune = (mBuffResultPrototype.mParamList[0] == 0) ? true : false;
            }

        }
        public override void Finish()
        {
            base.Finish();
            mHolder.ControlImmune = false;
            mIsOver = true;
        }
    }
}
