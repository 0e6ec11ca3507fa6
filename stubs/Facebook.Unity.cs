// Stand-in for the Facebook SDK for Unity (namespace Facebook.Unity): the scripts import the
// namespace (DisplayFPS, DebugCamera) and take no type from it. A namespace exists for an importer
// only with a type in it, hence the empty marker.
namespace Facebook.Unity
{
    static class Namespace { }
}
