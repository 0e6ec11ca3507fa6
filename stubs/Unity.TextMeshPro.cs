// Stand-in for TextMesh Pro (namespace TMPro, the com.unity.textmeshpro package): scripts import
// the namespace; the one type they name is the font asset. Nothing is drawn.
namespace TMPro
{
    public class TMP_FontAsset : UnityEngine.ScriptableObject { }
}
