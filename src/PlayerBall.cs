/// <summary>
/// The player's ball: isInRoll is set while it rolls.
/// </summary>
public class PlayerBall
{
    public static bool isInRoll;
}
