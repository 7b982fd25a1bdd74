/// <summary>
/// Gun identifiers numbered implicitly, M16 as 0 through NULL as 9.
/// </summary>
public enum GUNS
{
    M16,
    AWP,
    AK47,
    SL8G,
    AS50,
    M400,
    WA2000,
    deagle,
    BOMB,
    NULL,
}
