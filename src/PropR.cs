/// <summary>
/// One item the player buys: its unit price and how many are held.
/// </summary>
public class PropR
{
    public int price;
    public int count;

    public PropR(int price, int count)
    {
        this.price = price;
        this.count = count;
    }

    public void setCount(int count, bool flag)
    {
        this.count = count;
    }

    public int getCount()
    {
        return this.count;
    }
}
