/*
 * Bundles the arguments for one reward-drop display: a reward UI type, an id, the goods list, an
 * optional callback and a show flag, stored unchanged in public fields.
 */
using System;
using UnityEngine;
using ProtoMessage;
using Google.Protobuf.Collections;

namespace PELROZO
{
    public class DropUIParam
    {
        public ERewardUIType Type;
        public int Id;
        public RepeatedField<GoodsItem> ItemList;
        public Action Callback;
        public bool IsShow;

        public DropUIParam(ERewardUIType type, int id, RepeatedField<GoodsItem> list, Action callback = null, bool isShow = false)
        {
            Type = type;
            Id = id;
            ItemList = list;
            Callback = callback;
            IsShow = isShow;
        }
    }
}
