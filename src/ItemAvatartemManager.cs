using System.Collections.Generic;
using Common;

using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One shared instance exists per cosmetic type, because every generic instantiation of the base
/// class is separate.
/// </summary>
public class ItemAvatartemManager<T> : Singleton<ItemAvatartemManager<T>> where T : BaseInfo
{
    public IEnumerable<T> getAllItemInfos()
    {
        return null;
    }

    public BaseInfo GetUsedInfo()
    {
        return null;
    }

    public BaseInfo getItemInShared(int id)
    {
        return null;
    }
    public void setUsedInfo(int id)
    {
    }

    /// <summary>
    /// Wires up the changer, item list, unlocked ids, prices and unlock agent; call this before any
    /// other member.
    /// </summary>
    public void init(AvatarChanger changer, List<T> infos, List<int> unlocked, List<int> price, AvatarUnlock<T> agent)
    {
    }

    /// <summary>
    /// The rank argument defaults to 0.
    /// </summary>
    public List<int> getLockedItems(int rank = 0)
    {
        return null;
    }

    /// <summary>
    /// Adds an id to the unlocked items.
    /// </summary>
    public bool AddUnlockedItem(int id)
    {

        bool a = default(bool);
        return a;
    }

    /// <summary>
    /// Sets up the starting unlocked ids and the item used by default.
    /// </summary>
    public void CheckInitialState(List<int> unlocked, int defaultUsed)
    {
    }


    /// <summary>
    /// When ignoreStatus is true, the lock status is not taken into account.
    /// </summary>
    public Sprite GetSpriteById(int id, bool ignoreStatus = false)
    {
        return null;
    }

    public T getItemById(int id)
    {
        return null;
    }


    public int getCurrentPrice()
    {

        int a = default(int);
        return a;
    }

    public void UnlockAll()
    {
    }


    private AvatarChanger changer;
    private AvatarUnlock<T> unlockAgent;
    private List<T> infos;
    private string lockTexture;
    private string lockSuitTexture;
    private List<int> unlockPrice;
}
