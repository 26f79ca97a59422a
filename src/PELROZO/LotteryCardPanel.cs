/*
 * The constructor loads the panel from its prefab path, parents it under the given transform and
 * runs Awake at once. OnActive looks up the activity by the param's id in ActivityModule and keeps
 * its end time. OnUpdate turns the gap between that end time and server time into clock text on
 * every update.
 */
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    /// <summary>
    /// Panel of the Christmas lottery activity inside the limited-activity page (opened with a
    /// LimitActivityUIParam): the time the activity has left.
    /// </summary>
    public class LotteryCardPanel : BasePanel
    {
        private Text mTimeText;
        private long mEndTime;

        public LotteryCardPanel(Transform parentTransform) : base("ActivityLimitUI/LotteryCardPanel")
        {
            if (gameObject != null)
            {
                gameObject.transform.SetParent(parentTransform);
                Awake(gameObject);
            }
        }

        protected override void OnAwake(object data = null)
        {
            base.OnAwake(data);
            mTimeText = Utilities.GetChild<Text>(mTransform, "TimeText");
        }

        protected override void OnActive(object data = null)
        {
            base.OnActive(data);
            LimitActivityUIParam param = data as LimitActivityUIParam;
            if (param == null)
            {
                return;
            }
            var activityData = ModuleManager.Instance.GetModule<ActivityModule>().GetLimitDataById(param.ActivityId);
            // An unknown activity gives an end time of 0, so the remaining time is negative and
            // displays as zero.
            mEndTime = activityData != null ? activityData.EndTime : 0;
        }

        public override void OnUpdate()
        {
            base.OnUpdate();
            // The difference is divided by 1000 with integer division, e.g. 90500 left gives 90; a
            // past end time is clamped to 0 below.
            long time = (mEndTime - Utilities.ServerTime) / 1000;
            mTimeText.text = Utilities.getTimeClockText(time > 0 ? time : 0);
        }
    }
}
