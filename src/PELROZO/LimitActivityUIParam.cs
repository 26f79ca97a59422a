namespace PELROZO
{
    /// <summary>
    /// What a limited-activity panel shows: the activity (its id in the open list and its type,
    /// the YYLimitActivityPrototype pid) and what a click on a reward cell does.
    /// </summary>
    public class LimitActivityUIParam
    {
        public int ActivityId;
        public int ActivityType;
        public ItemCellAction ItemAction;

        public LimitActivityUIParam(int activityId, int activityType, ItemCellAction itemAction)
        {
            ActivityId = activityId;
            ActivityType = activityType;
            ItemAction = itemAction;
        }
    }
}
