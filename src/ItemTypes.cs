/// <summary>
/// The kinds of item a reward gives.
/// </summary>
public enum ItemTypes
{
    Gem,
    Rocket,
    Bomb,
    ColorTwoPlayer,
    ColorThreePlayer,
    ColorFourPlayer,
    ColorFivePlayer,
    ColorHandsome,
    ColorLovely
}
