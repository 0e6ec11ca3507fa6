using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// The player's locker state: the selection, the user state (the column of Unlocks the locker
/// reads), the unlocked items (the saved ones, as the item infos hold them), the keys, the puzzle
/// suits' pieces and the body parts a suit dresses.
/// </summary>
public static class KarmaData
{
    public static int n_selectIndex;
    public static int n_selectBGIndex;
    public static int N_UserState;
    public static bool Bool_Treasure;
    public static bool Bool_Puzzle;
    public static int PuzzleNum_now;
    public static int PuzzleNum_get;
    public static List<Transform> BodyParts = new List<Transform>();
    private static BaseInfo latestUnlock;

    /// <summary>
    /// One row per unlocked item, a column per user state: state 0 holds every item, state 2 (the
    /// puzzle suit page) the puzzle suits; 0 where the item is not of that state.
    /// </summary>
    public static List<int[]> Unlocks
    {
        get
        {
            return CommonData.All().Where(i => i.Unlocked)
                .Select(i => new[] { i.ItemId, 0, i is PuzzleSuitInfo ? i.ItemId : 0 }).ToList();
        }
    }

    public static List<TreasureChestInfo> UnlockedTreasureThing
    {
        get { return CommonData.List<TreasureChestInfo>().Where(i => i.Unlocked).ToList(); }
    }

    public static int UnlockedNormalSuitThing
    {
        get { return CommonData.List<SuitInfo>().Count(i => i.Unlocked); }
    }

    /// <summary>The keys the player holds for the treasure chests.</summary>
    public static int totalKey
    {
        get { return PlayerPrefs.GetInt("totalKey"); }
        set { PlayerPrefs.SetInt("totalKey", value); }
    }

    /// <summary>The pieces of each puzzle suit by its id, one entry a piece (not 0: collected).</summary>
    public static Dictionary<int, List<int>> PuzzleSuit
    {
        get { return CommonData.List<PuzzleSuitInfo>().ToDictionary(s => s.ItemId, s => s.ProgressList); }
    }

    public static Dictionary<int, List<int>> OpenPuzzleSuit
    {
        get { return CommonData.List<PuzzleSuitInfo>().ToDictionary(s => s.ItemId, s => s.ExtraProgressList); }
    }

    /// <summary>Unlocks the item through the manager of its kind, which saves it.</summary>
    public static void AddUnlock(BaseInfo info)
    {
        latestUnlock = info;
        switch (info)
        {
            case PuzzleSuitInfo suit: ItemAvatartemManager<PuzzleSuitInfo>.Instance.AddUnlockedItem(suit.ItemId); break;
            case SuitInfo suit: ItemAvatartemManager<SuitInfo>.Instance.AddUnlockedItem(suit.ItemId); break;
            case PuzzleBallInfo ball: ItemAvatartemManager<PuzzleBallInfo>.Instance.AddUnlockedItem(ball.ItemId); break;
            case TreasureChestInfo chest: ItemAvatartemManager<TreasureChestInfo>.Instance.AddUnlockedItem(chest.ItemId); break;
            case BallInfo ball: ItemAvatartemManager<BallInfo>.Instance.AddUnlockedItem(ball.ItemId); break;
        }
    }

    /// <summary>Saves the item unlocked last as the one in use of its kind.</summary>
    public static void SaveLatestUnlock()
    {
        if (latestUnlock != null)
            AvatarSave.SetAvatar(latestUnlock.GetAvatarType(), latestUnlock.ItemId);
    }
}
