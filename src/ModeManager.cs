/// <summary>
/// The player's progress in each mode.
/// </summary>
public class ModeManager
{
    // The best sniper-mode level reached on each of the four maps.
    private int[] sniperModeLevels = new int[] { 5, 8, 3, 1 };

    public int getSniperModeLevel(int slot)
    {
        return this.sniperModeLevels[slot];
    }
}
