using System;
using UnityEngine;

namespace EVROLIN
{
    /// <summary>
    /// Parsing of the CSV cells that are not plain numbers.
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// "1" or "true" (any case) is true; anything else, an empty cell too, is false.
        /// </summary>
        public static bool ParseBoolString(string s)
        {
            return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A hex colour "RRGGBB" or "RRGGBBAA", with or without '#'. An empty cell is transparent black.
        /// </summary>
        public static Color ParseColor(this string s)
        {
            s = s.TrimStart('#');
            if (s.Length == 0)
                return new Color(0f, 0f, 0f, 0f);
            uint v = Convert.ToUInt32(s, 16);
            if (s.Length <= 6)
                v = (v << 8) | 0xFF;
            return new Color((v >> 24) / 255f, (v >> 16 & 0xFF) / 255f, (v >> 8 & 0xFF) / 255f, (v & 0xFF) / 255f);
        }
    }
}
