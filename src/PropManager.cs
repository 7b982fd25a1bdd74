/// <summary>
/// The items the player buys; the medkit costs 50.
/// </summary>
public class PropManager
{
    private PropR medical = new PropR(50, 0);

    public PropR getMedical()
    {
        return this.medical;
    }
}
