using System.Collections.Generic;
using UnityEngine;

public enum ColorMappingGroup
{
    TapToClaim,
    General
}

/// <summary>
/// The button colours of each group: a top and a bottom colour.
/// </summary>
public static class ColorMapping
{
    private static readonly Dictionary<ColorMappingGroup, Color[]> colors = new Dictionary<ColorMappingGroup, Color[]>
    {
        { ColorMappingGroup.TapToClaim, new[] { new Color(0.55f, 0.85f, 0.2f, 1f), new Color(0.25f, 0.6f, 0.1f, 1f) } },
        { ColorMappingGroup.General, new[] { new Color(0.35f, 0.7f, 1f, 1f), new Color(0.15f, 0.4f, 0.85f, 1f) } },
    };

    public static Color Pick(ColorMappingGroup group, int index)
    {
        return colors[group][index];
    }
}
