using System.Linq;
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

    /// <summary>The pieces of the puzzle suit at that place in its table collected so far.</summary>
    public int GetCartoonPuzzleSuitCollect(int index)
    {
        return PlayerPrefs.GetInt("PuzzleSuitCollect_" + index, 0);
    }

    public bool GetCartoonPuzzleSuitComplete(int index)
    {
        return GetCartoonPuzzleSuitCollect(index) >= CommonData.List<PuzzleSuitInfo>().ElementAt(index).collectLvl;
    }

    /// <summary>
    /// A level won adds a piece to the first puzzle suit neither complete nor unlocked, which it
    /// returns (null when there is none).
    /// </summary>
    public PuzzleSuitInfo AddCartoonPuzzleSuitCollect()
    {
        PuzzleSuitInfo suit = CommonData.List<PuzzleSuitInfo>().FirstOrDefault(s => !s.Unlocked && !GetCartoonPuzzleSuitComplete(s.index));
        if (suit != null)
            PlayerPrefs.SetInt("PuzzleSuitCollect_" + suit.index, GetCartoonPuzzleSuitCollect(suit.index) + 1);
        return suit;
    }

    /// <summary>Takes the suit: all its pieces are collected.</summary>
    public void OpenShopGetCartoonSuit(int index)
    {
        PlayerPrefs.SetInt("PuzzleSuitCollect_" + index, CommonData.List<PuzzleSuitInfo>().ElementAt(index).collectLvl);
    }

    /// <summary>Sets the suit's lock level; at 0 the suit is unlocked, in the save.</summary>
    public void SetPuzzleSuitLevelLock(int suitId, int lockLevel)
    {
        PlayerPrefs.SetInt("PuzzleSuitLock_" + suitId, lockLevel);
        PuzzleSuitInfo suit = CommonData.List<PuzzleSuitInfo>().First(s => s.suitId == suitId);
        if (lockLevel == 0 && !suit.Unlocked)
            KarmaData.AddUnlock(suit);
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
