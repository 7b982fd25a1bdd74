/// <summary>
/// The texts the game shows the player.
/// </summary>
public class GameStringR
{
    public static string cantBuyBullet = "Unlock this weapon before buying its clips.";
}
