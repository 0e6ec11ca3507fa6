using Common;

/// <summary>
/// The player of the cartoon mode: the colour dealt to them.
/// </summary>
public class PlayerManager : Singleton<PlayerManager>
{
    public PuzzleColor PlayerColor { get; private set; }

    public void SetPlayerColor(PuzzleColor color)
    {
        PlayerColor = color;
    }
}
