/// <summary>
/// The map picked, numbered from 1.
/// </summary>
public class MapManager
{
    public int curMapIndex = 1;

    public void SetCurMapIndex(int i)
    {
        this.curMapIndex = i;
    }
}
