/// <summary>
/// One spend of coins on an unlock: its kind (a spend or a free open), the unlock's tag, the item
/// and the price.
/// </summary>
public class SpendUnlockInfo
{
    public string type;
    public string tag;
    public int id;
    public int price;

    public SpendUnlockInfo(string type, string tag, int id, int price)
    {
        this.type = type;
        this.tag = tag;
        this.id = id;
        this.price = price;
    }
}
