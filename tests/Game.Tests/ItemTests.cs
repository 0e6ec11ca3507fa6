/*
 * Tests of ItemManager counts after a game start. Using an item fires OnItemUse and lowers its
 * count, and the lowered count survives a quit and restart. An item with none left cannot be used
 * and fires nothing. Availability needs both a count above zero and a GameProgress that has
 * reached the item's unlock level.
 */
using System.Collections.Generic;
using Common;
using UnityEngine;
using Xunit;

public class ItemTests : GameTest
{
    [Fact]
    public void UsingAnItemLowersItsSavedCountByOne()
    {
        StartGame();
        ItemManager.Instance.AddItem(ItemManager.ItemID.Feint, 2);
        var used = new List<ItemManager.ItemID>();
        // The handler records each use and is removed straight after, so it does not stay on the
        // singleton.
        ItemManager.Instance.OnItemUse += used.Add;

        Assert.True(ItemManager.Instance.UseItem(ItemManager.ItemID.Feint));
        ItemManager.Instance.OnItemUse -= used.Add;
        Assert.Equal(new[] { ItemManager.ItemID.Feint }, used);

        // A quit and a fresh start reload the count: 2 added minus 1 used leaves 1, read both
        // through Count and from the raw array indexed by the enum value.
        EngineHost.Quit();
        StartGame();
        Assert.Equal(1, ItemManager.Instance.Count(ItemManager.ItemID.Feint));
        Assert.Equal(1, ItemManager.Instance.ItemQuantity[(int)ItemManager.ItemID.Feint]);
    }

    [Fact]
    public void AnItemWithNoneLeftCannotBeUsed()
    {
        StartGame();
        ItemManager.Instance.AddItem(ItemManager.ItemID.Sight, 1);
        // ClearItems drops the added Sight, so the count is 0 when the use is tried.
        ItemManager.Instance.ClearItems();
        var used = new List<ItemManager.ItemID>();
        ItemManager.Instance.OnItemUse += used.Add;

        Assert.False(ItemManager.Instance.UseItem(ItemManager.ItemID.Sight));
        ItemManager.Instance.OnItemUse -= used.Add;
        Assert.Empty(used);
        Assert.True(ItemManager.Instance.Empty(ItemManager.ItemID.Sight));
        Assert.Equal(0, ItemManager.Instance.Count(ItemManager.ItemID.Sight));
    }

    [Fact]
    public void AnItemIsAvailableFromItsUnlockLevelWhenOneIsLeft()
    {
        StartGame();
        ItemManager.Instance.AddItem(ItemManager.ItemID.TargetMate, 1);
        // TargetMate unlocks at level 5, so progress 4 keeps it unavailable even with one in
        // stock, while Feint at level 3 is already unlocked.
        GameProgress.Progress = 4;
        Assert.False(ItemManager.Instance.IsItemAvailable(ItemManager.ItemID.TargetMate));
        Assert.True(ItemManager.Instance.IsItemUnlockLevel(ItemManager.ItemID.Feint));

        GameProgress.Progress = 5;
        Assert.True(ItemManager.Instance.IsItemAvailable(ItemManager.ItemID.TargetMate));
    }
}
