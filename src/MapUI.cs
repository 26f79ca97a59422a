/// <summary>
/// The map screen's panels, known to ForbidModule (maps may not be opened inside a dungeon). The
/// ids share one list with UI ids, so they are negative to stay apart from table ids.
/// </summary>
public class MapUI
{
    public enum PanelType
    {
        WorldMap = -2,
        FactionMap = -3,
    }
}
