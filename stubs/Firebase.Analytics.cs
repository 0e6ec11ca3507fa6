// Stand-in for Firebase Analytics (namespace Firebase.Analytics): the ad delegates import the
// namespace and take no type from it. A namespace exists for an importer only with a type in it,
// hence the empty marker.
namespace Firebase.Analytics
{
    static class Namespace { }
}
