// Stand-in for Unity UI Extensions (namespace UnityEngine.UI.Extensions): the horizontal page
// snapper, a component the scripts only show and hide through its object.
namespace UnityEngine.UI.Extensions
{
    public class HorizontalScrollSnap : MonoBehaviour { }
}
