/*
 * Exercises the static save facades after the game has started: progress, coins, avatars, items,
 * int slots, season records and guild data. Each test writes values and reads them back. The
 * constructor starts the game, and Restart quits and starts again to show that values come from
 * storage and not from memory. Several tests pin edge behaviour: defaults for unset keys, refused
 * invalid values, a cap on unlocks, and log lines for unsupported types.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class SaveDataTests : GameTest
{
    /// <summary>
    /// xUnit creates a new instance for each test, so StartGame runs before every one.
    /// </summary>
    public SaveDataTests()
    {
        StartGame();
    }

    /// <summary>Ends the program as a quit does and starts it again.</summary>
    private void Restart()
    {
        EngineHost.Quit();
        StartGame();
    }

    [Fact]
    public void ProgressFacadeKeepsEachValue()
    {
        // Progress 52 is expected to make NeedEnterName true, and 53 clears it.
        GameProgress.Progress = 52;
        GameProgress.LevelChestRewarded = 4;
        GameProgress.SeasonID = 3;
        GameProgress.Medal = 120;
        GameProgress.NationalCompetitionRand = 7;
        GameProgress.NationalCompetitionRandReset = true;
        // After SetClubChoice(2, 3), club 3 reads as chosen and 4 does not.
        GameProgress.SetClubChoice(2, 3);

        Assert.Equal(52, GameProgress.RawProgress);
        Assert.True(GameProgress.NeedEnterName);
        Assert.Equal(4, GameProgress.LevelChestRewarded);
        Assert.Equal(3, GameProgress.SeasonID);
        Assert.Equal(120, GameProgress.Medal);
        Assert.Equal(7, GameProgress.NationalCompetitionRand);
        Assert.True(GameProgress.NationalCompetitionRandReset);
        Assert.True(GameProgress.HasChosenSeasonClub(3));
        Assert.False(GameProgress.HasChosenSeasonClub(4));
        GameProgress.Progress = 53;
        Assert.False(GameProgress.NeedEnterName);
    }

    [Fact]
    public void LocalizedClubIsAStartingCompetitionClub()
    {
        GameProgress.LocalizedClubId = "INTER_MAN";
        Assert.Equal("INTER_MAN", GameProgress.LocalizedClubId);

        // An id that is not a starting competition club is not stored. The previous id stays and a
        // line is logged.
        GameProgress.LocalizedClubId = "NO_SUCH_CLUB";

        Assert.Equal("INTER_MAN", GameProgress.LocalizedClubId);
        Assert.Contains("starting club changed! id=NO_SUCH_CLUB", Log);
    }

    [Fact]
    public void GoldAndRewindCoinsAreSeparateCounters()
    {
        GoldCoinData.Count = 250;
        RewindCoinData.Count = 3;

        Assert.Equal(250, GoldCoinData.Count);
        Assert.Equal(3, RewindCoinData.Count);
    }

    [Fact]
    public void AvatarsWornUnlockedAndGivenUp()
    {
        // Only Hair is set; Face reads 0, the value for a part never worn.
        AvatarSave.SetAvatar(Srv.AvatarParts.Hair, 12);
        Assert.Equal(12, AvatarSave.GetAvatarID(Srv.AvatarParts.Hair));
        Assert.Equal(0, AvatarSave.GetAvatarID(Srv.AvatarParts.Face));

        // Unlock returns true even for an id already unlocked (5 twice). Passing true puts 6 ahead
        // of 5 in the list.
        Assert.True(AvatarSave.Unlock(5));
        Assert.True(AvatarSave.Unlock(6, true));
        Assert.True(AvatarSave.Unlock(5));
        Assert.Equal(new List<int> { 6, 5 }, AvatarSave.GetUnlockedID());
        // RemoveUnlock returns true only when the id was present, so the second call gives false.
        Assert.True(AvatarSave.RemoveUnlock(6));
        Assert.False(AvatarSave.RemoveUnlock(6));

        AvatarSave.GiveUp(5);
        Assert.True(AvatarSave.IsGivenUp(5));
        Assert.False(AvatarSave.IsGivenUp(6));

        // ClearAvatars empties both the unlocked list and the worn avatars.
        AvatarSave.ClearAvatars();
        Assert.Empty(AvatarSave.GetUnlockedID());
        Assert.Empty(AvatarSave.GetMyAllAvatar());
    }

    [Fact]
    public void UnlockStopsAtOneHundredTwentyAvatars()
    {
        // Ids 1 to 120 all succeed and fill the limit; 121 is then refused and not stored.
        for (int id = 1; id <= 120; id++)
            Assert.True(AvatarSave.Unlock(id));

        Assert.False(AvatarSave.Unlock(121));
        Assert.True(AvatarSave.IsUnlocked(120));
        Assert.False(AvatarSave.IsUnlocked(121));
    }

    [Fact]
    public void ItemCountsAndIntSlots()
    {
        ItemSave.SetItemCount(ItemManager.ItemID.Sight, 3);
        ItemSave.SetItemCount(ItemManager.ItemID.Feint, 2);
        // Setting Feint back to 0 must read back 0, not the earlier 2.
        ItemSave.SetItemCount(ItemManager.ItemID.Feint, 0);
        ItemSave.GainBonusItemCount = 5;

        Assert.Equal(3, ItemSave.GetItemCount(ItemManager.ItemID.Sight));
        Assert.Equal(0, ItemSave.GetItemCount(ItemManager.ItemID.Feint));
        Assert.Equal(5, ItemSave.GainBonusItemCount);

        // An unset slot reads -1 for GoalCount but 0 for HeroStarRewarded, so the default depends
        // on the slot.
        Assert.Equal(-1, SyncIntData.GetInt(Srv.IntUsage.GoalCount));
        SyncIntData.SetInt(Srv.IntUsage.GoalCount, 9);
        Assert.Equal(9, SyncIntData.GetInt(Srv.IntUsage.GoalCount));
        Assert.Equal(0, SyncIntData.GetInt(Srv.IntUsage.HeroStarRewarded));

        // Local ints read 0 for keys never set.
        LocalIntSave.SetInt(Srv.EnergyData.WatchVideoCounts, 4);
        Assert.Equal(4, LocalIntSave.GetInt(Srv.EnergyData.WatchVideoCounts));
        Assert.Equal(0, LocalIntSave.GetInt(Srv.EnergyData.Energy));
        Assert.Equal(0, LocalIntSave.GetInt(Srv.EnergyData.Subscription));
    }

    [Fact]
    public void SeasonRecordsOneRecordPerSeason()
    {
        PlayerSeasonDataSave.RecordSeasonStar(1, 3);
        // A second star record for season 1 replaces the first, so it reads 5. A season never
        // recorded reads 0.
        PlayerSeasonDataSave.RecordSeasonStar(1, 5);
        PlayerSeasonDataSave.RecordSeasonClubChoice(1, 2);
        PlayerSeasonDataSave.RecordStayedSeason(2, 4);
        var avatar = new Srv.AvatarData();
        // Before any restart the same AvatarData instance is returned. Season 1 never had one and
        // reads null.
        PlayerSeasonDataSave.RecordSeasonAvatar(2, avatar);
        PlayerSeasonDataSave.SetClubNumberInSeason(2, 8);

        Assert.Equal(5, PlayerSeasonDataSave.GetSeasonStar(1));
        Assert.Equal(0, PlayerSeasonDataSave.GetSeasonStar(9));
        Assert.Equal(2, PlayerSeasonDataSave.GetSeasonClubChoice(1));
        Assert.Equal(4, PlayerSeasonDataSave.GetStayedSeason(2));
        Assert.Same(avatar, PlayerSeasonDataSave.GetAvatarDataBySeason(2));
        Assert.Null(PlayerSeasonDataSave.GetAvatarDataBySeason(1));
        Assert.Equal(8, PlayerSeasonDataSave.GetClubNumberInSeason(2));
        // The club number reads -1 for a season never set.
        Assert.Equal(-1, PlayerSeasonDataSave.GetClubNumberInSeason(9));
    }

    [Fact]
    public void SeasonTrophiesFollowTheChoicesMade()
    {
        PlayerSeasonDataSave.RecordSeasonStar(1, 3);

        // Before any nation number or club choice, types 6 and 3 read false. Once both are set,
        // types 6, -1 and 5 read true.
        Assert.False(PlayerSeasonDataSave.HasSeasonTrophy(1, 6));
        Assert.False(PlayerSeasonDataSave.HasChosenNationNumberInSeason(1));
        Assert.False(PlayerSeasonDataSave.HasSeasonTrophy(1, 3));
        PlayerSeasonDataSave.SetNationNumberInSeason(1, 0);
        PlayerSeasonDataSave.RecordSeasonClubChoice(1, 1);
        Assert.True(PlayerSeasonDataSave.HasSeasonTrophy(1, 6));
        Assert.True(PlayerSeasonDataSave.HasSeasonTrophy(1, -1));
        Assert.True(PlayerSeasonDataSave.HasSeasonTrophy(1, 5));

        // Type 4 is not handled: it reads false and logs a line.
        Assert.False(PlayerSeasonDataSave.HasSeasonTrophy(1, 4));
        Assert.Contains("Unsupport season trophy type 4", Log);

        // Claiming type 6 sets Achievement_ClubSeasonNational to 1 in PlayerPrefs; type 2 is only
        // logged as unsupported.
        PlayerSeasonDataSave.ClaimSeasonTrophy(1, 6);
        PlayerSeasonDataSave.ClaimSeasonTrophy(1, 2);
        Assert.Equal(1, PlayerPrefs.GetInt("Achievement_ClubSeasonNational"));
        Assert.Contains("Unsupport award type 2", Log);
    }

    [Fact]
    public void GuildBlackListAndEnergyRequestTimer()
    {
        GuildSave.RefreshAllInfo(new Srv.GuildAllInfo { GuildId = 8 });
        GuildSave.AddToBlackList(21);
        // Adding 21 twice leaves one entry, and after 22 is removed the list holds one.
        GuildSave.AddToBlackList(21);
        GuildSave.AddToBlackList(22);
        GuildSave.RemoveFromBlackList(22);

        Assert.Equal(8, GuildSave.GetGuildAllInfo().GuildId);
        Assert.True(GuildSave.InBlackList(21));
        Assert.False(GuildSave.InBlackList(22));
        Assert.Single(GuildSave.GetGuildAllInfo().BlackList);

        // Set to 10810 seconds but read back between 10740 and 10800, so it comes back 10 to 70
        // seconds lower.
        GuildSave.RefreshReqEnergyRemainTime(3 * 3600 + 10);
        int remain = GuildSave.GetReqEnergyRemainTime();
        Assert.InRange(remain, 3 * 3600 - 60, 3 * 3600);
        // A negative refresh reads back negative, not clamped at 0.
        GuildSave.RefreshReqEnergyRemainTime(-10);
        Assert.True(GuildSave.GetReqEnergyRemainTime() < 0);

        // The popup flag stays true until GuildUnlockPopuped has been called once.
        Assert.True(GuildSave.GuildUnlockHavePopup());
        GuildSave.GuildUnlockPopuped();
        Assert.False(GuildSave.GuildUnlockHavePopup());
    }

    [Fact]
    public void EveryFacadeReadsBackItsValuesAfterARestart()
    {
        // Every facade is written once before the single restart below.
        GameProgress.Progress = 60;
        GameProgress.Medal = 9;
        GameProgress.LocalizedClubId = "BAYERN_MUN";
        GoldCoinData.Count = 40;
        RewindCoinData.Count = 2;
        AvatarSave.SetAvatar(Srv.AvatarParts.Beard, 7);
        AvatarSave.Unlock(33);
        AvatarSave.GiveUp(34);
        ItemSave.SetItemCount(ItemManager.ItemID.ForceShoot, 6);
        ItemSave.GainBonusItemCount = 1;
        SyncIntData.SetInt(Srv.IntUsage.AssistCount, 11);
        LocalIntSave.SetInt(Srv.EnergyData.Energy, 30);
        PlayerSeasonDataSave.RecordSeasonStar(2, 7);
        VersionData.InstallVersion = "1.3.0";
        TimelinePrizeRecord.RecordPrized(14);
        AccountInfoSave.RefreshAccountInfo(new Srv.AccoutInfo());
        GuildSave.RefreshAllInfo(new Srv.GuildAllInfo { GuildId = 5 });
        GuildSave.AddToBlackList(77);
        GuildSave.RefreshReqEnergyRemainTime(7200);
        GuildSave.GuildUnlockPopuped();

        Restart();

        Assert.Equal(60, GameProgress.Progress);
        Assert.Equal(9, GameProgress.Medal);
        Assert.Equal("BAYERN_MUN", GameProgress.LocalizedClubId);
        Assert.Equal(40, GoldCoinData.Count);
        Assert.Equal(2, RewindCoinData.Count);
        Assert.Equal(7, AvatarSave.GetAvatarID(Srv.AvatarParts.Beard));
        Assert.True(AvatarSave.IsUnlocked(33));
        Assert.True(AvatarSave.IsGivenUp(34));
        Assert.Equal(6, ItemSave.GetItemCount(ItemManager.ItemID.ForceShoot));
        Assert.Equal(1, ItemSave.GainBonusItemCount);
        Assert.Equal(11, SyncIntData.GetInt(Srv.IntUsage.AssistCount));
        Assert.Equal(30, LocalIntSave.GetInt(Srv.EnergyData.Energy));
        Assert.Equal(7, PlayerSeasonDataSave.GetSeasonStar(2));
        Assert.Equal("1.3.0", VersionData.InstallVersion);
        Assert.True(TimelinePrizeRecord.HavePrized(14));
        Assert.False(TimelinePrizeRecord.HavePrized(15));
        Assert.NotNull(AccountInfoSave.GetAccountInfo());
        Assert.Equal(5, GuildSave.GetGuildAllInfo().GuildId);
        Assert.True(GuildSave.InBlackList(77));
        // The 7200 seconds set before the restart must read between 3600 and 7200 after it.
        Assert.InRange(GuildSave.GetReqEnergyRemainTime(), 3600, 7200);
        Assert.False(GuildSave.GuildUnlockHavePopup());
    }
}
