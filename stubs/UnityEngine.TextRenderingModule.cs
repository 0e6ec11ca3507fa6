// Stand-in for Unity's text rendering module (UnityEngine.TextRenderingModule): TextMesh, a 3D text
// that keeps its string; the Font asset (kept by name); and UIVertex, the vertex a UI graphic's
// mesh is built of. Nothing is drawn.
namespace UnityEngine
{
    public class TextMesh : Component
    {
        [SerializeField] string m_Text = "";
        public string text { get { return m_Text; } set { m_Text = value ?? ""; } }
    }

    public class Font : Object { }

    public struct UIVertex
    {
        public Vector3 position;
        public Color color;
        public Vector2 uv0;
        public static UIVertex simpleVert { get { return new UIVertex { color = Color.white }; } }
    }
}
