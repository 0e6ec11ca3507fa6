// TEMPORARY until the rendering branch merges: placeholders for types that branch writes.
namespace UnityEngine { public struct RaycastHit { } }
public class Ball : UnityEngine.MonoBehaviour { }
