/// <summary>
/// The level chosen to play; -1 until one is chosen.
/// </summary>
public class GangsterManagerS
{
    public static int curSelectLevel = -1;
}
