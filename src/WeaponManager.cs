/// <summary>
/// The weapons the store offers and which one is equipped; one gun is equipped at a time.
/// </summary>
public class WeaponManager
{
    // Gun, attack power, fire rate, reload seconds, bullets per clip, clips, price, clip price, unlocked.
    public WeaponR[] weapons = new WeaponR[]
    {
        new WeaponR(GUNS.M16, 30, 10, 2f, 30, 5, 0, 10, true),
        new WeaponR(GUNS.AWP, 90, 1, 3.5f, 5, 0, 500, 20, false),
        new WeaponR(GUNS.AK47, 40, 8, 2.5f, 30, 0, 800, 15, false),
        new WeaponR(GUNS.AS50, 120, 2, 3f, 5, 0, 1500, 30, false),
    };
    private int equiped = 0;

    public WeaponR GetWeapon(int i)
    {
        return this.weapons[i];
    }

    public void EquipeGun(int i)
    {
        this.equiped = i;
    }

    public bool CheckCurGunEquiped(int i)
    {
        return this.equiped == i;
    }
}
