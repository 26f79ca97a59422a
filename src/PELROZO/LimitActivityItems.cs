using ProtoMessage;
using UnityEngine;

namespace PELROZO
{
    /// <summary>
    /// One summon-gift row of SummonPanel, which only LimitActivityUI shows (not reachable yet, see README).
    /// </summary>
    public class SummonGiftItem : MonoBehaviour
    {
        public void SetData(SummonCardGiftActivity data, ItemCellAction action)
        {
        }
    }

    /// <summary>
    /// One prop-exchange row of SummonPanel, which only LimitActivityUI shows (not reachable yet, see README).
    /// </summary>
    public class PropExchangeItem : MonoBehaviour
    {
        /// <summary>
        /// Position of the row in the exchange list.
        /// </summary>
        public int Index { get; private set; }

        public void InitUI(int activityPid, PropExchangeStruct data, ItemCellAction action, int index)
        {
        }

        public void RefreshUI(PropExchangeStruct data)
        {
        }

        public void RefreshItemCount()
        {
        }
    }
}
