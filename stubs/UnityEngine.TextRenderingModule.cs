// Stand-in for Unity's text rendering module (UnityEngine.TextRenderingModule): the Font asset
// (kept by name, nothing is drawn) and UIVertex, the vertex a UI graphic's mesh is built of.
namespace UnityEngine
{
    public class Font : Object { }

    public struct UIVertex
    {
        public Vector3 position;
        public Color color;
        public Vector2 uv0;
        public static UIVertex simpleVert { get { return new UIVertex { color = Color.white }; } }
    }
}
