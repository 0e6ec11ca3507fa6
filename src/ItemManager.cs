/*
 * Tracks how many of each item the player holds, with the counts saved through ItemSave as the
 * source that every count query reads. Init copies them into ItemQuantity; every change goes
 * through SetCount, which writes the save and then the array, so both agree after Init. Using an
 * item lowers its count by one before raising OnItemUse.
 */
using System;
using Common;
using EVROLIN;
using UnityEngine;

public partial class ItemManager : Singleton<ItemManager>
{
    // Public Fields
    public int[] ItemQuantity;

    // Private Fields
    private int ItemPrice;

    // Properties
    public bool HasTutorial { get; }

    public bool BonusItemAquired { get; set; }

    // Public Methods
    /// <summary>
    /// Reads each item's count from the save into ItemQuantity.
    /// </summary>
    public void Init()
    {
        // ItemID.Count is 4, so the array holds slots 0 to 3, one per item.
        this.ItemQuantity = new int[(int)ItemManager.ItemID.Count];
        for (int i = 0; i < this.ItemQuantity.Length; i++)
        {
            this.ItemQuantity[i] = ItemSave.GetItemCount((ItemManager.ItemID)i);
        }
    }

    public bool Empty(ItemManager.ItemID item)
    {
        return this.Count(item) == 0;
    }

    public bool Have(ItemManager.ItemID item)
    {
        return this.Count(item) > 0;
    }

    public int Count(ItemManager.ItemID item)
    {
        return ItemSave.GetItemCount(item);
    }

    public int GetItemPrice(ItemManager.ItemID id)
    {
        return this.ItemPrice;
    }

    public void AddItem(ItemManager.ItemID id, uint quantity)
    {
        // Example: holding 3 and adding 2 saves 5.
        this.SetCount(id, this.Count(id) + (int)quantity);
    }

    public event Action<ItemManager.ItemID> OnItemUse;

    public bool UseItem(ItemManager.ItemID id)
    {
        int count = this.Count(id);
        // With none left, nothing is saved and no event fires; holding 1 saves 0 before OnItemUse
        // runs.
        if (count <= 0)
        {
            return false;
        }
        this.SetCount(id, count - 1);
        if (this.OnItemUse != null)
        {
            this.OnItemUse(id);
        }
        return true;
    }

    public bool RemainMedalCanBuyItem(ItemManager.ItemID item)
    {
        return GameProgress.Medal >= this.GetItemPrice(item);
    }

    public bool IsItemUnlockLevel(ItemManager.ItemID id)
    {
        return GameProgress.Progress >= GameData.GetItemUnlockLevel(id);
    }

    public bool IsItemAvailable(ItemManager.ItemID id)
    {
        // Needs both the progress unlock and at least one owned.
        return this.IsItemUnlockLevel(id) && this.Have(id);
    }

    public void ClearItems()
    {
        for (int i = 0; i < (int)ItemManager.ItemID.Count; i++)
        {
            this.SetCount((ItemManager.ItemID)i, 0);
        }
    }

    /// <summary>
    /// Saves the count and keeps ItemQuantity in step once Init has filled it.
    /// </summary>
    private void SetCount(ItemManager.ItemID id, int count)
    {
        ItemSave.SetItemCount(id, count);
        // Null until Init runs; the save is still written then.
        if (this.ItemQuantity != null)
        {
            this.ItemQuantity[(int)id] = count;
        }
    }
}
