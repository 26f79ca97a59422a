using System;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    /// <summary>
    /// One ladder (mirror battle) row: rank, name and power of a lineup. The head opens the
    /// player's profile (action 2); among the challengers the action button challenges (0) or
    /// sweeps (1) as the lineup's type says. The top-ten view and the player's own row have no
    /// action button.
    /// </summary>
    public class MirrorImagePlayerItem : MonoBehaviour
    {
        private Text mRankText;
        private Text mNameText;
        private Text mPowerText;
        private Button mActionBtn;
        private Text mActionText;

        private LineupInfo mInfo;
        private Action<int, LineupInfo> mClickEvent;

        private void Awake()
        {
            mRankText = Utilities.GetChild<Text>(transform, "RankText");
            mNameText = Utilities.GetChild<Text>(transform, "NameText");
            mPowerText = Utilities.GetChild<Text>(transform, "PowerText");
            Utilities.GetChild<Button>(transform, "HeadBtn", () => OnClick(2));
            mActionBtn = Utilities.GetChild<Button>(transform, "ActionBtn", OnClickAction);
            mActionText = Utilities.GetChild<Text>(mActionBtn.transform, "Text");
        }

        public void SetData(PVPMirrorImagePanel.EMode mode, LineupInfo info, Res_CS_IntoTTPVPView viewInfo, Action<int, LineupInfo> clickEvent)
        {
            mInfo = info;
            mClickEvent = clickEvent;
            mRankText.text = info.Rank.ToString();
            mNameText.text = info.Name;
            mPowerText.text = info.BattlePower.ToString();
            bool canAct = mode == PVPMirrorImagePanel.EMode.EShowCanChallenge && info.LineupTypeEnum != LineupTypeEnum.Self;
            mActionBtn.gameObject.SetActive(canAct);
            if (canAct)
            {
                mActionText.text = string.Format("{0}/{1}", viewInfo.ChallengeNum, viewInfo.MaxChallengeNum);
            }
        }

        private void OnClickAction()
        {
            OnClick(mInfo != null && mInfo.LineupTypeEnum == LineupTypeEnum.Sweeping ? 1 : 0);
        }

        private void OnClick(int type)
        {
            if (mClickEvent != null && mInfo != null)
            {
                mClickEvent(type, mInfo);
            }
        }
    }
}
