/// <summary>
/// Plain data holder with two int ids, itemPid and unlockPid, both defaulting to 0.
/// </summary>
public class OpenFromUseItemDataParam
{
    public int itemPid = 0;
    public int unlockPid = 0;
}
