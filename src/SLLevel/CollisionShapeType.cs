/*
 * Names three collision shapes, box, sphere and capsule, stored as a signed byte.
 */
using EVROLIN;
using UnityEngine;
using UnityEngine.Serialization;

namespace SLLevel
{
    public enum CollisionShapeType : sbyte
    {
        Box,
        Sphere,
        Capsule
    }
}
