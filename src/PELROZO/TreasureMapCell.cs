using System;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    /// <summary>
    /// One treasure map on offer: its level and what opening it costs (a free attempt while any is
    /// left, else the map's Explore items). Clicking it reports the map and the cell.
    /// </summary>
    public class TreasureMapCell : MonoBehaviour
    {
        private Button mButton;
        private Text mLevelText;
        private Text mCostText;
        private MazeInfo mInfo;
        private TreasureMapPrototype mPrototype;
        private Action<MazeInfo, TreasureMapCell> mOnClick;

        private void Awake()
        {
            mButton = Utilities.GetComponent<Button>(gameObject);
            mButton.onClick.AddListener(OnClickBtn);
            mLevelText = Utilities.GetChild<Text>(transform, "Text_level");
            mCostText = Utilities.GetChild<Text>(transform, "Text_cost");
        }

        public void SetData(MazeInfo info, int freeTimes, Action<MazeInfo, TreasureMapCell> onClick)
        {
            mInfo = info;
            mOnClick = onClick;
            mPrototype = PrototypeManager.GetInstance().GetPrototype<TreasureMapPrototype>(info.Pid, true);
            mLevelText.text = string.Format(Utilities.GetLanguage("cangbaotu_1"), mPrototype.mLevel);
            SetRes(freeTimes);
        }

        /// <summary>
        /// Shows the cost with freeTimes free attempts left.
        /// </summary>
        public void SetRes(int freeTimes)
        {
            if (mPrototype == null)
            {
                return;
            }
            mCostText.text = freeTimes > 0 ? string.Format(Utilities.GetLanguage("cangbaotu_25"), freeTimes) : mPrototype.mItemCount.ToString();
        }

        public void SetButtonIsEnabled(bool isEnabled)
        {
            mButton.enabled = isEnabled;
        }

        private void OnClickBtn()
        {
            if (mOnClick != null)
            {
                mOnClick(mInfo, this);
            }
        }
    }
}
