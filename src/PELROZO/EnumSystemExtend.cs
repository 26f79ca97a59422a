/*
 * Callback signatures for item cell, head icon and union icon actions, plus an enum naming the UI
 * that opened something.
 */
using System;

namespace PELROZO {
    public delegate void ItemCellAction( ItemCell cell, ItemPrototype data, long itemID );
    public delegate void HeadIconAction( int headId, Int64 playerId );
    public delegate void UnionIconAction( int index );
    public enum EnumUISource {
        friend,
        gang,
        chat
    }
}
