/// <summary>
/// A reward of coins.
/// </summary>
public class VPCoin
{
    public int amount;
}
