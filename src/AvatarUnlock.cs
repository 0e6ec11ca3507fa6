using System.Collections.Generic;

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

        bool a = default(bool);
        return a;
    }

    public virtual int getCurrentPrice(List<T> infos, List<int> unlockPrice)
    {

        int a = default(int);
        return a;
    }
}
