using UnityEngine;

namespace EVROLIN
{
    public static class MathExtension
    {
        /// <summary>
        /// The value moved the fraction t (0..1) of the way to the target.
        /// </summary>
        public static float LerpTo(this float from, float to, float t)
        {
            return Mathf.Lerp(from, to, t);
        }
    }
}
