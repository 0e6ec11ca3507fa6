// Stand-in for Unity's render texture (UnityEngine.CoreModule): a texture a camera can draw into;
// it keeps its name and size, nothing is drawn.
namespace UnityEngine
{
    public class RenderTexture : Texture { }
}
