using System.Collections.Generic;
using Common;
using EVROLIN;
using Srv;
using UnityEngine;

/// <summary>
/// The hero stars of the level in play. A star placed on a level is kept in the local save until
/// it is collected in a won level; a star collected in an attempt that fails is restored for the
/// next one.
/// </summary>
public class HeroStarManager : Singleton<HeroStarManager>
{
    public enum GenerateMode
    {
        /// <summary>The level's own star, kept until collected.</summary>
        Default,
        /// <summary>A star the ExtraHeroStar buff adds; it vanishes when left uncollected.</summary>
        Extra
    }

    private readonly List<HeroStar> stars = new List<HeroStar>();

    private readonly List<HeroStar> collected = new List<HeroStar>();

    private readonly Dictionary<HeroStar, Vector3> placedAt = new Dictionary<HeroStar, Vector3>();

    private int levelId;

    public IList<HeroStar> Stars { get { return stars; } }

    /// <summary>
    /// Places the stars saved for the level; the ball collects them.
    /// </summary>
    public void PlaceSaved(int levelId, Transform ball)
    {
        Clear();
        this.levelId = levelId;
        Srv.LocalSave save = LocalDataBase.Local;
        for (int i = 0; i < save.HeroStarLevelIds.Count; i++)
        {
            if (save.HeroStarLevelIds[i] != levelId)
                continue;
            Vector3 pos = new Vector3(save.HeroStarPositions[3 * i], save.HeroStarPositions[3 * i + 1], save.HeroStarPositions[3 * i + 2]);
            Spawn((GenerateMode)save.HeroStarLevelTypes[i], pos, null, ball);
        }
    }

    /// <summary>
    /// Places a new star on the level in play, on the player when one is given; a Default star is
    /// saved with the level.
    /// </summary>
    public HeroStar Place(GenerateMode mode, Vector3 pos, PlayerInfo player, Transform ball)
    {
        if (mode == GenerateMode.Default)
        {
            Srv.LocalSave save = LocalDataBase.Local;
            save.HeroStarLevelIds.Add(levelId);
            save.HeroStarLevelTypes.Add((int)mode);
            save.HeroStarPositions.Add(new[] { pos.x, pos.y, pos.z });
            LocalDataBase.OnDataSimpleChanged();
        }
        return Spawn(mode, pos, player, ball);
    }

    private HeroStar Spawn(GenerateMode mode, Vector3 pos, PlayerInfo player, Transform ball)
    {
        GameObject go = GameObjectPool.Instance.Spawn(Resources.Load<GameObject>("HeroStar"));
        HeroStar star = go.GetComponent<HeroStar>() ?? go.AddComponent<HeroStar>();
        star.BallTransform = ball;
        star.Init(mode, stars.Count, pos, player);
        stars.Add(star);
        placedAt[star] = pos;
        return star;
    }

    /// <summary>
    /// Called by a star when the ball reaches it.
    /// </summary>
    public void OnCollect(HeroStar star)
    {
        collected.Add(star);
    }

    /// <summary>
    /// The level is won: the stars collected in it count and leave the save.
    /// </summary>
    public void Commit()
    {
        Srv.LocalSave save = LocalDataBase.Local;
        foreach (HeroStar star in collected)
        {
            Vector3 pos = placedAt[star];
            for (int i = 0; star.Mode == GenerateMode.Default && i < save.HeroStarLevelIds.Count; i++)
            {
                if (save.HeroStarLevelIds[i] != levelId || pos != new Vector3(save.HeroStarPositions[3 * i], save.HeroStarPositions[3 * i + 1], save.HeroStarPositions[3 * i + 2]))
                    continue;
                save.HeroStarLevelIds.RemoveAt(i);
                save.HeroStarLevelTypes.RemoveAt(i);
                for (int k = 0; k < 3; k++)
                    save.HeroStarPositions.RemoveAt(3 * i);
                break;
            }
            SyncIntData.SetInt(IntUsage.HeroStarCollection, Mathf.Max(0, SyncIntData.GetInt(IntUsage.HeroStarCollection)) + 1);
        }
        collected.Clear();
        LocalDataBase.OnDataSimpleChanged();
    }

    /// <summary>
    /// The attempt failed: the stars collected in it are back for the next one.
    /// </summary>
    public void Restore()
    {
        foreach (HeroStar star in collected)
            star.Restore();
        collected.Clear();
    }

    /// <summary>
    /// The level is left: its stars go back to the pool.
    /// </summary>
    public void Clear()
    {
        foreach (HeroStar star in stars)
        {
            if (star != null)
                GameObjectPool.Instance.Destory(star.gameObject);
        }
        stars.Clear();
        collected.Clear();
        placedAt.Clear();
    }
}
