// Stand-in for Unity's AI module (namespace UnityEngine.AI): the scripts import the namespace
// (CineCamera) and take no type from it. A namespace exists for an importer only with a type in
// it, hence the empty marker.
namespace UnityEngine.AI
{
    static class Namespace { }
}
