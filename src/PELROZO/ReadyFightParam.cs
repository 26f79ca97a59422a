/*
 * Carries the battle type, optional extra content and an optional close callback into
 * ReadyFightUI, which passes this same object to each of its panels.
 */
namespace PELROZO
{
    using ProtoMessage;
    using System;

    public class ReadyFightParam
    {
        public BattleTypeEnum mBattleType;
        public object mContent;
        public Action mCloseCallback;

        public ReadyFightParam(BattleTypeEnum battleType, object content = null, Action callback = null)
        {
            mBattleType = battleType;
            mContent = content;
            mCloseCallback = callback;
        }
    }
}
