/// <summary>
/// Content of "new_red_notify": which notice badge, and whether it shows.
/// </summary>
public class RedNotificationPanelData
{
    public EnumRedNotify enumRedNotify;
    public bool isShow;
}
