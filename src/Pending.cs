// TEMPORARY until the rendering branch merges: placeholders for types that branch writes.
namespace UnityEngine { public struct RaycastHit { } }
public class Ball : UnityEngine.MonoBehaviour { }
public partial class ItemManager { public bool UseItem(ItemID id) { return false; } public event System.Action<ItemID> OnItemUse; }
