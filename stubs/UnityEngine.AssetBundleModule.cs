// Stand-in for Unity's asset bundle module (UnityEngine.AssetBundleModule): the AssetBundle type
// the scripts keep references to; no bundle is loaded here (Resources serves every asset).
namespace UnityEngine
{
    public class AssetBundle : Object { }
}
