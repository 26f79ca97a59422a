using System;

namespace PELROZO
{
    /// <summary>
    /// Holds the values passed along with a LuckyUI.EType: a number, an untyped parameter and an
    /// optional callback that defaults to null.
    /// </summary>
    public class LuckyUIParam
    {
        public LuckyUI.EType mType;
        public int mNum;
        public object mParam;
        public Action mCloseCallBack;

        public LuckyUIParam(LuckyUI.EType type, int num, object param, Action closeCallback = null)
        {
            mType = type;
            mNum = num;
            mParam = param;
            mCloseCallBack = closeCallback;
        }
    }
}
