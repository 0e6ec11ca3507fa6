/*
 * Hands out per-theme colors and button image names from parallel arrays, picking the entry for
 * the current theme. Init sets the theme to LegendaryMatch, and each getter casts EffectiveTheme
 * to int and reads that slot of its own array. Before Init runs, EffectiveTheme holds the enum
 * default, Common, so the getters read slot 0.
 */
using Common;
using UnityEngine;
using UnityEngine.UI;

public class ThemeManager : Singleton<ThemeManager>
{
    /// <summary>
    /// EffectiveTheme has a private setter, and this is the only shown code that changes it, so
    /// call Init before reading the getters when LegendaryMatch values are wanted.
    /// </summary>
    public void Init()
    {
        this.EffectiveTheme = Theme.LegendaryMatch;
    }

    public Color MainColor
    {
        get
        {
            // Example: after Init, (int)Theme.LegendaryMatch is 1, so this returns MainColors[1].
            return this.MainColors[(int)this.EffectiveTheme];
        }
    }

    public Color SecondColor
    {
        get
        {
            return this.SecondColors[(int)this.EffectiveTheme];
        }
    }

    public Color ThirdColor
    {
        get
        {
            return this.ThirdColors[(int)this.EffectiveTheme];
        }
    }

    public Color FourthColor
    {
        get
        {
            return this.FourthColors[(int)this.EffectiveTheme];
        }
    }

    public Color FifthColor
    {
        get
        {
            return this.FifthColors[(int)this.EffectiveTheme];
        }
    }

    public Color MainTextColor
    {
        get
        {
            return this.MainTextColors[(int)this.EffectiveTheme];
        }
    }

    public Color SecondTextColor
    {
        get
        {
            return this.SecondTextColors[(int)this.EffectiveTheme];
        }
    }

    public Color ThirdTextColor
    {
        get
        {
            return this.ThirdTextColors[(int)this.EffectiveTheme];
        }
    }

    public string MainButtonImage
    {
        get
        {
            return this.MainButtonImages[(int)this.EffectiveTheme];
        }
    }

    public string SecondButtonImage
    {
        get
        {
            return this.SecondButtonImages[(int)this.EffectiveTheme];
        }
    }

    public string StartButtonImage
    {
        get
        {
            return this.StartButtonImages[(int)this.EffectiveTheme];
        }
    }

    public Color ButtonTextColor
    {
        get
        {
            return this.ButtonTextColors[(int)this.EffectiveTheme];
        }
    }

    public Theme EffectiveTheme { get; private set; }

    /// <summary>
    /// Each of these arrays is indexed by Theme, so it needs slot 0 for Common and slot 1 for
    /// LegendaryMatch; a shorter array throws IndexOutOfRangeException when its getter is read.
    /// </summary>
    public Color[] MainColors;

    public Color[] SecondColors;

    public Color[] ThirdColors;

    public Color[] FourthColors;

    public Color[] FifthColors;

    public Color[] MainTextColors;

    public Color[] SecondTextColors;

    public Color[] ThirdTextColors;

    public string[] MainButtonImages;

    public string[] SecondButtonImages;

    public string[] StartButtonImages;

    public Color[] ButtonTextColors;

    /// <summary>
    /// Values are explicit and out of declaration order (ThirdColor is 8, MainTextColor is 2), so
    /// an Element's int value is not its position and does not index the theme arrays.
    /// </summary>
    public enum Element
    {
        MainColor,
        SecondColor,
        ThirdColor = 8,
        FourthColor = 11,
        FifthColor = 12,
        MainTextColor = 2,
        SecondTextColor,
        ThirdTextColor = 10,
        MainButtonImage = 4,
        SecondButtonImage,
        StartButtonImage = 9,
        ButtonTextColor = 7,
        Feature = 6
    }

    public enum Theme
    {
        Common,
        LegendaryMatch
    }
}
