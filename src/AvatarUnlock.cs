using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Unlock rules and pricing for one kind of cosmetic; subclasses override both.
/// </summary>
public class AvatarUnlock<T> where T : BaseInfo
{
    /// <summary>
    /// The item is passed by ref, so an override can change the caller's copy.
    /// </summary>
    public virtual bool Unlock(int id, ref T item)
    {
        if (item.Unlocked)
            return false;
        item.Unlocked = true;
        return true;
    }

    /// <summary>
    /// The price of the next unlock: the entry of unlockPrice at the number already unlocked, 0
    /// when all are.
    /// </summary>
    public virtual int getCurrentPrice(List<T> infos, List<int> unlockPrice)
    {
        int unlocked = infos.Count(i => i.Unlocked);
        return unlocked < unlockPrice.Count ? unlockPrice[unlocked] : 0;
    }
}
