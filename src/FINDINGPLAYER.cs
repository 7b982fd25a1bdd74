/// <summary>
/// A None state (0), then walk or run variants per weapon.
/// </summary>
public enum FINDINGPLAYER
{
    None,
    Hide_Stand_Walk_AK47,
    RUN_AK47,
    Hide_Stand_Walk_ShotGun, RUN_ShotGun,
}
