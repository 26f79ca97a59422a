/*
 * Holds a MazeInfo, a callback taking a GoodsItem list, a MazeInfo and an int, and a times count,
 * all set together by the constructor.
 */
using System;
using ProtoMessage;
using Google.Protobuf.Collections;

namespace PELROZO
{
    public class TMReadyFightParam
    {
        public MazeInfo info;
        public Action<RepeatedField<GoodsItem>, MazeInfo, int> callback;
        public int times;

        public TMReadyFightParam(MazeInfo info, Action<RepeatedField<GoodsItem>, MazeInfo, int> callback, int times)
        {
            this.info = info;
            this.callback = callback;
            this.times = times;
        }
    }
}
