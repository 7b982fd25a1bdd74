/// <summary>
/// Holds the player's record.
/// </summary>
public class PlayerRManager
{
    public static PlayerR player = new PlayerR();
}
