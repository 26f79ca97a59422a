/// <summary>
/// Names of game-wide events; modules prefix them with their own name (LoginModule.ON_QUIT_GAME).
/// </summary>
public class GamePrototype
{
    public const string ON_QUIT_GAME = "ON_QUIT_GAME";
}
