// Stand-in for the depth-of-field effect the scripts import from UnityEngine.Rendering.PostProcessing
// (FastDepthOfField, from a post-processing asset): a camera component that keeps its settings;
// nothing is blurred.
namespace UnityEngine.Rendering.PostProcessing
{
    public class FastDepthOfField : MonoBehaviour { }
}
