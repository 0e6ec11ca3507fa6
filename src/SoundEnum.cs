/// <summary>
/// The cartoon mode's sounds (SoundManager.Play).
/// </summary>
public enum SoundEnum
{
    Click,
    ButtonMove
}
