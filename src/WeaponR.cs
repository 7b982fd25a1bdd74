/// <summary>
/// One weapon: its stats, the clips held, its prices and whether it is unlocked.
/// </summary>
public class WeaponR
{
    public string name;
    public string spriteName;
    public int attackPower;
    public int FRATES;
    public float RELOAD;
    public int clips;
    public int bulletsPerClip;
    public int price;
    /// <summary>
    /// The price of a single clip, not of a whole purchase.
    /// </summary>
    public int clipPrice;
    public bool active;

    /// <summary>
    /// Takes bulletsPerClip before clips, unlike the field order, matching the rows in
    /// WeaponManager. Active marks the weapon unlocked, which is true only for the M16 there.
    /// </summary>
    public WeaponR(GUNS gun, int attackPower, int FRATES, float RELOAD, int bulletsPerClip, int clips, int price, int clipPrice, bool active)
    {
        // Both names come from the enum member's name, so GUNS.AWP gives "AWP" for the label and
        // the sprite alike.
        this.name = gun.ToString();
        this.spriteName = gun.ToString();
        this.attackPower = attackPower;
        this.FRATES = FRATES;
        this.RELOAD = RELOAD;
        this.bulletsPerClip = bulletsPerClip;
        this.clips = clips;
        this.price = price;
        this.clipPrice = clipPrice;
        this.active = active;
    }

    public void setActive(bool active, bool flag)
    {
        this.active = active;
    }

    public void setClips(int clips, bool flag)
    {
        this.clips = clips;
    }

    public int getClipPrice()
    {
        return this.clipPrice;
    }
}
