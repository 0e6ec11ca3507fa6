// Stand-in for Unity's text rendering module (UnityEngine.TextRenderingModule): TextMesh, a 3D text
// that keeps its string; nothing is drawn.
namespace UnityEngine
{
    public class TextMesh : Component
    {
        [SerializeField] string m_Text = "";
        public string text { get { return m_Text; } set { m_Text = value ?? ""; } }
    }
}
