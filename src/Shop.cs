/// <summary>
/// Purchases paid with the player's coins.
/// </summary>
public class Shop
{
    /// <summary>
    /// Takes count times unitPrice coins and returns count; with too few coins returns 0 and takes none.
    /// </summary>
    public static int Buy(int count, int unitPrice)
    {
        int cost = count * unitPrice;
        if (PlayerRManager.player.coins < cost)
        {
            return 0;
        }
        PlayerRManager.player.coins -= cost;
        return count;
    }
}
