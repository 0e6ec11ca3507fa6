// TEMPORARY until the ItemManager branch merges: a placeholder for what that branch writes.
public partial class ItemManager { public bool UseItem(ItemID id) { return false; } public event System.Action<ItemID> OnItemUse; }
