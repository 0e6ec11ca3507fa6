using UnityEngine;

namespace EVROLIN
{
    /// <summary>
    /// The developer's trail map of the camera's points, drawn in the editor's scene view only; a
    /// running game draws nothing.
    /// </summary>
    public static class Trailmap
    {
        public static void DrawCircle(string label, Vector3 center, float radius, Color color, int segments, bool keep = false)
        {
        }
    }
}
