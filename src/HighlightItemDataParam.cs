/// <summary>
/// Plain data holder with a StressType value and an int streesID that defaults to 0; it has no
/// behaviour.
/// </summary>
public class HighlightItemDataParam
{
    public StressType stressType;
    public int streesID = 0;
}
