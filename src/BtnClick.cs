/// <summary>
/// The name of the button last clicked; each screen's handler reads it to know which button it was.
/// </summary>
public class BtnClick
{
    public static string btnname;
}
