/// <summary>
/// Weapon kinds with explicit values 0 through 3, knife last.
/// </summary>
public enum GType
{
    GTAK47 = 0,
    GTM4 = 1,
    GTSNIPER = 2,
    GTKNIFE = 3
}
