/// <summary>
/// The player's colours in the cartoon mode. Values run from 0 without gaps; ColorNone (0) and
/// ColorGray are never dealt as a player colour.
/// </summary>
public enum PuzzleColor
{
    ColorNone,
    ColorRed,
    ColorYellow,
    ColorBlue,
    ColorGreen,
    ColorGray,
    ColorPurple
}
