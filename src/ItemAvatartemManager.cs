/*
 * Keeps one singleton per item type T, holding that kind's items, its ascending price list and the
 * agent that unlocks them. init must run before any other member, because infos, changer and the
 * agent are null until then. It copies the saved unlocks onto the items and hands the same list to
 * the changer, so both see the same objects.
 */
using System.Collections.Generic;
using System.Linq;
using Common;

using UnityEngine;
using UnityEngine.UI;

public class ItemAvatartemManager<T> : Singleton<ItemAvatartemManager<T>> where T : BaseInfo
{
    public IEnumerable<T> getAllItemInfos()
    {
        return infos;
    }

    public BaseInfo GetUsedInfo()
    {
        return changer.GetUsedInfo();
    }

    public BaseInfo getItemInShared(int id)
    {
        return changer.getItemById(id);
    }
    public void setUsedInfo(int id)
    {
        changer.setUsedInfo(id);
    }

    public void init(AvatarChanger changer, List<T> infos, List<int> unlocked, List<int> price, AvatarUnlock<T> agent)
    {
        this.changer = changer;
        this.infos = infos;
        unlockPrice = price;
        unlockAgent = agent;
        foreach (T info in infos)
            info.Unlocked = unlocked.Contains(info.ItemId);
        changer.addItem(infos);
    }

    public List<int> getLockedItems(int rank = 0)
    {
        // With the default rank 0, only locked items of rank 0 or below are listed.
        return infos.Where(i => !i.Unlocked && i.Rank <= rank).Select(i => i.ItemId).ToList();
    }

    public bool AddUnlockedItem(int id)
    {
        T item = getItemById(id);
        // The agent marks the item unlocked in memory, and puzzle kinds also fill its progress.
        // That happens before the save, so the return value reflects only AvatarSave.Unlock.
        if (item == null || item.Unlocked || !unlockAgent.Unlock(id, ref item))
            return false;
        return AvatarSave.Unlock(id);
    }

    public void CheckInitialState(List<int> unlocked, int defaultUsed)
    {
    }


    public Sprite GetSpriteById(int id, bool ignoreStatus = false)
    {
        T item = getItemById(id);
        // id must match an item; the lock sprite is loaded by path, with suits getting their own.
        if (!ignoreStatus && !item.Unlocked)
            return Resources.Load<Sprite>(item is SuitInfo ? lockSuitTexture : lockTexture);
        return item.MiddleImage;
    }

    public T getItemById(int id)
    {
        return infos.Find(i => i.ItemId == id);
    }


    public int getCurrentPrice()
    {
        return unlockAgent.getCurrentPrice(infos, unlockPrice);
    }

    public void UnlockAll()
    {
    }


    private AvatarChanger changer;
    private AvatarUnlock<T> unlockAgent;
    private List<T> infos;
    private string lockTexture = "Texture/lock";
    private string lockSuitTexture = "Texture/lockSuit";
    private List<int> unlockPrice;
}
