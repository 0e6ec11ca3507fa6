/*
 * Models avatar items: a base with id, name, unlock state, rank, price and art, plus ball and suit
 * kinds that each name their avatar part, with puzzle variants adding collection progress.
 * GetTypeById finds an item's part kind by searching CommonData.All().
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

public abstract class BaseInfo
{
    public int Id { get; set; }
    public string Name { get; set; }
    public bool Unlocked { get; set; }
    public int Rank;
    public int ItemId { get { return Id; } }
    public int UnlockPrice;
    public string ResourcePath;
    public Sprite MiddleImage;

    public static Srv.AvatarParts GetTypeById(int id)
    {
        // First throws InvalidOperationException when no item has this id, and with duplicate ids
        // the earliest match in the list wins.
        return CommonData.All().First(i => i.ItemId == id).GetAvatarType();
    }

    /// <summary>
    /// The ball and suit kinds return fixed values, so hidden and puzzle balls report Ball and
    /// puzzle suits report BodyType.
    /// </summary>
    public abstract Srv.AvatarParts GetAvatarType();
}

public class BallInfo : BaseInfo
{
    //拖尾颜色
    public Color TrailStartColor { get; set; }
    public Color TrailEndColor { get; set; }
    public bool Decorate;
    public Sprite Image;
    public Sprite DarkImage;

    public override Srv.AvatarParts GetAvatarType()
    {
        return Srv.AvatarParts.Ball;
    }
}

public class HiddenBallInfo : BallInfo
{
}

public class PuzzleBallInfo : BallInfo
{
    public int Progress { get; set; }
    public int ChunksNum { get; set; }
    public bool Accelerate;
}

public class SuitInfo : BaseInfo
{
    public Sprite image;
    public int displayType;

    public override Srv.AvatarParts GetAvatarType()
    {
        return Srv.AvatarParts.BodyType;
    }
}

public class PuzzleSuitInfo : SuitInfo
{
    public int Progress { get; set; }
    public int VideoCount { get; set; }
    public int VideoProgress { get; set; }
    public int ChunksNum;
    public List<int> ProgressList;
    public List<int> ExtraProgressList;
    public int Init_Num;
    public int Len;
    public int Cost;
    // Its place in the table, which is also its level (the index of its video reward).
    public int index;
    public int level;
    public string icon;
    /// <summary>
    /// suitId, like ItemId, just reads Id.
    /// </summary>
    public int suitId { get { return Id; } }
    // The pieces to collect.
    public int collectLvl { get { return ChunksNum; } }
}
