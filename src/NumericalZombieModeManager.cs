/// <summary>
/// The game's prices by level.
/// </summary>
public class NumericalZombieModeManager
{
    /// <summary>
    /// Defense level 2 costs 200 coins, level 3 costs 300, and so on.
    /// </summary>
    public static int needCoinsUpgrade(int level)
    {
        return 100 * level;
    }
}
