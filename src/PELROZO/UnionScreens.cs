using UnityEngine;

namespace PELROZO
{
    /// <summary>
    /// The guild room's info tab. No code of the program opens the guild room, so the tab holds
    /// only what UnionRoomUI names.
    /// </summary>
    public class UnionInfoPanel : BasePanel
    {
        public UnionInfoPanel(Transform parentTransform)
        {
        }
    }

    /// <summary>
    /// The guild room's member or application tab; like the info tab, only what UnionRoomUI names.
    /// </summary>
    public class UnionMemberPanel : BasePanel
    {
        public UnionMemberPanel(Transform parentTransform)
        {
        }
    }

    /// <summary>
    /// Donating to the guild, opened from UnionUI (which no code opens).
    /// </summary>
    public class UnionContributeUI : BaseUI
    {
        public UnionContributeUI()
            : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
        {
        }
    }

    /// <summary>
    /// The guild boss, opened from UnionUI (which no code opens).
    /// </summary>
    public class UnionBossUI : BaseUI
    {
        public UnionBossUI()
            : base(UIType.Normal, UIMode.HideOther, UICollider.None)
        {
        }
    }
}
