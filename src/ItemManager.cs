using System;
using Common;
using EVROLIN;
using UI;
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
    public void Init()
    {
    }

    public bool Empty(ItemManager.ItemID item)
    {
        return false;
    }

    public bool Have(ItemManager.ItemID item)
    {
        return false;
    }

    public int Count(ItemManager.ItemID item)
    {
        return default(int);
    }

    public int GetItemPrice(ItemManager.ItemID id)
    {
        return default(int);
    }

    /// <summary>
    /// Quantity is unsigned, so this method cannot be used to lower a count; a negative amount will
    /// not compile without a cast.
    /// </summary>
    public void AddItem(ItemManager.ItemID id, uint quantity)
    {
        return;
    }

    /// <summary>
    /// Subscribers receive the id of the item being used.
    /// </summary>
    public event Action<ItemManager.ItemID> OnItemUse;

    public bool UseItem(ItemManager.ItemID id)
    {
        return false;
    }

    public bool RemainMedalCanBuyItem(ItemManager.ItemID item)
    {
        return false;
    }

    public bool IsItemUnlockLevel(ItemManager.ItemID id)
    {
        return false;
    }

    public bool IsItemAvailable(ItemManager.ItemID id)
    {
        return false;
    }

    public void ClearItems()
    {
        return;
    }
}
