using Common;

/// <summary>
/// Plays the cartoon mode's sounds. Audio is not rebuilt outside Unity, so a sound asked for
/// plays nothing.
/// </summary>
public class SoundManager : Singleton<SoundManager>
{
    public void Play(SoundEnum sound)
    {
    }
}
