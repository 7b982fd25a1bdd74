/// <summary>
/// The player's coins, defense level and kills.
/// </summary>
public class PlayerR
{
    public int coins = 1000;
    public int deflevel = 1;
    public int killCount = 36;

    public void setDefLevel(int level)
    {
        this.deflevel = level;
    }
}
