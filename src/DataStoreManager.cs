using Common;
using UnityEngine;

/// <summary>
/// The cartoon mode's store, kept in PlayerPrefs: the resources (gems, rockets, bombs) and the
/// sound, music and vibrate settings (1 on, 0 off; on until changed).
/// </summary>
public class DataStoreManager : Singleton<DataStoreManager>
{
    public const string GEM = "Gem";
    public const string ROCKET = "Rocket";
    public const string BOMB = "Bomb";

    private const string SoundKey = "Sound";
    private const string MusicKey = "Music";
    private const string VibrateKey = "Vibrate";

    public int GetResource(string type)
    {
        return PlayerPrefs.GetInt("Resource_" + type, 0);
    }

    /// <summary>
    /// Adds count to the resource; the third argument repeats the amount as the caller reports it
    /// (the main view passes the count twice).
    /// </summary>
    public void AddResource(string type, int count, int reported)
    {
        PlayerPrefs.SetInt("Resource_" + type, GetResource(type) + count);
    }

    public int SoundStatus()
    {
        return PlayerPrefs.GetInt(SoundKey, 1);
    }

    public int MusicStatus()
    {
        return PlayerPrefs.GetInt(MusicKey, 1);
    }

    public int VibrateStatus()
    {
        return PlayerPrefs.GetInt(VibrateKey, 1);
    }

    public void OpenMusic(bool open)
    {
        PlayerPrefs.SetInt(MusicKey, open ? 1 : 0);
    }

    public void OpenCloseVibrate(bool open)
    {
        PlayerPrefs.SetInt(VibrateKey, open ? 1 : 0);
    }
}
