/// <summary>
/// Names combinations of stance, movement, shooting direction and weapon. Values are implicit, so
/// None is 0 and each later name counts up by one; for example, RUN_AK47 is 5.
/// </summary>
public enum FIGHTING
{
    None,
    Hide_Stand_Walk_AK47,
    Hide_Stand_Walk_ShotGun,
    Walk_ShootFront_AK47,
    Run_ShootFront_AK47,
    RUN_AK47,
    Stand_ShootFront_AK47,
    Crouch_ShootFront_AK47,
    Walk_ShootFront_ShotGun,
    Run_ShootFront_ShotGun,
    RUN_ShotGun,
    Stand_ShootFront_ShotGun,
    Crouch_ShootFront_ShotGun,
    Walk_ShootUp_Ak47,
    Run_ShootUp_AK47,
    RUN_AK472,
    Stand_ShootUp_AK47,
    Crouch_ShootUp_Ak47,
    Walk_ShootUp_ShotGun,
    Run_ShootUp_ShotGun,
    RUN_ShotGun2,
    Stand_StootUp_ShotGun,
    Crouch_ShootUp_ShotGun,
}
