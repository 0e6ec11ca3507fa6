/*
 * Builds each avatar kind's item list from a table and registers it with that kind's manager. Init
 * loads five tables in turn. Every row first goes through Load, which fills the shared columns.
 * Next, a ball or suit wrapper sets the column-5 image, and last the kind's own lambda reads
 * columns 7 and up. Loading puzzle balls also fills PuzzleBallMgrExtension.videoInterval as a side
 * effect, so that list is only complete after Init.
 */
using System;
using Srv;

using Common;
using System.Collections.Generic;
using System.Linq;
using EVROLIN;
using UnityEngine;

/// <summary>
/// Loads the locker's items from their tables (CSV/Ball, TreasureChest, PuzzleBall, Suit,
/// PuzzleSuit) and hands each list, with the saved unlocks, to its ItemAvatartemManager.
/// Columns: Id, Name, Rank, UnlockPrice, ResourcePath, Image, MiddleImage, then the kind's own.
/// </summary>
public class AvatarManager : Singleton<AvatarManager>
{
    public void Init()
    {
        Register(loadBallConfig<BallInfo>("CSV/Ball", (row, ball) =>
        {
            ball.Decorate = row[7] == "1";
            ball.DarkImage = Resources.Load<Sprite>(row[8]);
        }), new AvatarUnlock<BallInfo>());
        Register(loadBallConfig<TreasureChestInfo>("CSV/TreasureChest", (row, chest) =>
        {
            chest.TreasureChestIcon = Resources.Load<Sprite>(row[7]);
            chest.KeyIcon = Resources.Load<Sprite>(row[8]);
        }), new AvatarUnlock<TreasureChestInfo>());
        // The list is replaced before the PuzzleBall load so it ends with exactly one entry per
        // puzzle ball row, in row order, even when Init runs again.
        PuzzleBallMgrExtension.videoInterval = new List<int>();
        Register(loadBallConfig<PuzzleBallInfo>("CSV/PuzzleBall", (row, ball) =>
        {
            ball.ChunksNum = int.Parse(row[7]);
            ball.Accelerate = row[8] == "1";
            PuzzleBallMgrExtension.videoInterval.Add(int.Parse(row[9]));
        }), new PuzzleBallUnlock());
        Register(LoadSuitConfig<SuitInfo>("CSV/Suit", (row, suit) => suit.displayType = int.Parse(row[7])), new AvatarUnlock<SuitInfo>());
        int suitIndex = 0;
        Register(LoadSuitConfig<PuzzleSuitInfo>("CSV/PuzzleSuit", (row, suit) =>
        {
            // The lambda captures the local counter, so each Init numbers the rows from zero: the
            // first row gets index and level 0, the second 1, and so on.
            suit.index = suit.level = suitIndex++;
            suit.icon = row[5];
            suit.ChunksNum = int.Parse(row[7]);
            suit.Init_Num = int.Parse(row[8]);
            suit.Len = int.Parse(row[9]);
            suit.Cost = int.Parse(row[10]);
            // A cell such as "10|20|30" becomes [10, 20, 30]; an empty or non-numeric piece makes
            // int.Parse throw, which stops Init.
            suit.ProgressList = row[11].Split('|').Select(int.Parse).ToList();
            suit.ExtraProgressList = row[12].Split('|').Select(int.Parse).ToList();
        }), new PuzzleSuitUnlock());
    }

    /// <summary>
    /// The price list of a kind is its items' prices from the cheapest up, so the price of the
    /// next unlock is the cheapest locked item's.
    /// </summary>
    static void Register<T>(List<T> infos, AvatarUnlock<T> agent) where T : BaseInfo
    {
        // Every kind gets the same saved unlock list; each manager keeps only the ids that match
        // its own items.
        ItemAvatartemManager<T>.Instance.init(new AvatarChanger(), infos, AvatarSave.GetUnlockedID(),
            infos.Select(i => i.UnlockPrice).OrderBy(p => p).ToList(), agent);
    }

    List<T> loadBallConfig<T>(string path, Action<List<String>, T> parser = null) where T : BallInfo, new ()
    {
        return Load<T>(path, (row, ball) =>
        {
            ball.Image = Resources.Load<Sprite>(row[5]);
            parser?.Invoke(row, ball);
        });
        }

    List<T> LoadSuitConfig<T>(string path, Action<List<String>, T> parser = null) where T : SuitInfo, new ()
    {
        return Load<T>(path, (row, suit) =>
        {
            suit.image = Resources.Load<Sprite>(row[5]);
            parser?.Invoke(row, suit);
        });
        }

    static List<T> Load<T>(string path, Action<List<string>, T> parser) where T : BaseInfo, new()
    {
        var list = new List<T>();
        foreach (List<string> row in CsvHelper.Load(path, 1).Rows)
        {
            // A non-numeric Id, Rank or UnlockPrice cell throws here. Resources.Load gives null
            // for a path with no sprite.
            var item = new T { Id = int.Parse(row[0]), Name = row[1], Rank = int.Parse(row[2]), UnlockPrice = int.Parse(row[3]),
                ResourcePath = row[4], MiddleImage = Resources.Load<Sprite>(row[6]) };
            parser(row, item);
            list.Add(item);
        }
        return list;
    }
}
