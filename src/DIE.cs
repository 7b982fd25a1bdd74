/// <summary>
/// Names death poses; None is 0 and the rest count upward.
/// </summary>
public enum DIE
{
    None,
    Die_Crouch_AK47,
    Die_Crouch_ShotGun,
    Die_FrontDown,
    Die_BackDown,
    Die_LeftDown,
    Die_RightDown
};
