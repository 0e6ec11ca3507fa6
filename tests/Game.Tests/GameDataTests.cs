/*
 * Tests of the GameData tables and lookups as a full game start loads them. Every test calls
 * StartGame first and then reads through the static GameData methods. Anything that steers the
 * load, such as the current culture, the plan index or the CSV names, is set before StartGame and
 * restored in a finally block, because the tables are read during the start.
 */
using System.Collections.Generic;
using System.Globalization;
using EVROLIN;
using UnityEngine;
using Xunit;

/// <summary>
/// The data tables as the start loads them from src/Resources/CSV, and their lookups.
/// </summary>
public class GameDataTests : GameTest
{
    [Fact]
    public void StartLoadsEveryTable()
    {
        StartGame();

        // The failure message logged for a table begins with this text, so its absence means every
        // table loaded.
        Assert.DoesNotContain("加载CSV", Log);
        // Seven levels and a highest scene id of 7 match the seven scenes classified in the
        // match-type test below.
        Assert.Equal(7, GameData.GetLevels().Count);
        Assert.Equal(7, GameData.GetMaxSceneId());
        Assert.Contains(72, GameData.OppoGoalCineList);
        Assert.Contains(72, GameData.SelfGoalCineList);
    }

    [Fact]
    public void LevelsScenesAndSeasonsLeadToEachOther()
    {
        StartGame();

        // Each lookup feeds the next: a level id leads to its scene, and a season leads to its
        // scenes and its club choices.
        Assert.Equal("PLOT_OPENING_LEAGUE", GameData.GetLevelById(1).PlotStr);
        Assert.Equal(3, GameData.GetSceneByLevelId(3).Id);
        Assert.Equal(GameData.MatchType.league_cup, GameData.GetSceneById(3).MatchType);
        Assert.Equal(new[] { 2, 3, 4, 5 }, GameData.GetScenesBySeason(2).ConvertAll(s => s.Id));
        var season = GameData.GetSeasonByProgress(2);
        Assert.Equal(2, season.Id);
        Assert.Equal("INTER_MAN", GameData.GetClubBySeasonChoice(season, 1).Id);
        // Season 2 holds scenes 2 to 5, so after scene 2 the three scenes 3, 4 and 5 remain.
        Assert.Equal(3, GameData.GetSeasonRemainRound(GameData.GetSceneById(2)));

        // An unknown id yields null and a log line rather than an exception.
        Assert.Null(GameData.GetLevelById(99));
        Assert.Contains("Cannot find level 99", Log);
    }

    [Fact]
    public void ClubsAndCompetitionsAreFoundById()
    {
        StartGame();

        var barcelona = GameData.GetClubById("BARCELONA");
        Assert.Equal("LA_LIGA", barcelona.CompId);
        // The channels are divided by 255, so the table's 0 to 255 values compare with Color's 0
        // to 1 floats.
        Assert.Equal(new Color(165 / 255f, 0f, 68 / 255f, 1f), barcelona.TourFlagColor.Item1);
        Assert.Equal(new List<string> { "More than a club", "Visca Barca" }, barcelona.Slogans);
        // A club with no slogans gets null rather than an empty list.
        Assert.Null(GameData.GetClubById("REAL_MADRID").Slogans);
        Assert.Equal("YONTH_AFC", GameData.GetYonthTeam().Id);
        Assert.Equal("EURO_GROUP_B", GameData.GetNationalTeam("ESP").MotherClubCompId);

        // The localized lookup takes a region path plus a competition id and returns every
        // matching club.
        var local = GameData.GetLocalizedTeam(new[] { "CN", "SHANGHAI" }, "CN_SUPER_LEAGUE");
        Assert.Equal(new[] { "CN_SHANGHAI_1", "CN_SHANGHAI_2", "CN_SHANGHAI_3" }, System.Array.ConvertAll(local, c => c.Id));

        var laLiga = GameData.GetCompetitionById("LA_LIGA");
        Assert.Equal("COPA_DEL_REY", laLiga.LeagueCupCompetitionId);
        Assert.Equal(new List<string> { "BARCELONA", "REAL_MADRID", "SEVILLA", "REAL_BETIS", "REAL_SOCIEDAD" }, laLiga.Clubs);
        // Assert.Same shows that the scene lookup returns the very object held for the competition
        // id.
        Assert.Same(laLiga, GameData.GetCompetitionByScene(GameData.GetSceneById(2)));
    }

    [Fact]
    public void LegendarySeasonsCompetitionsAndRivals()
    {
        StartGame();

        var season = GameData.GetLegendarySeasonById(1);
        Assert.Equal(GameData.LegendaryType.ChampionLeague, season.Type);
        Assert.Equal(new[] { "BARCELONA", "INTER_MAN", "BAYERN_MUN" }, season.ClubChoices);
        // NextLegendarySeasonId maps id 8 to a season whose type is EuropeanCup.
        Assert.Equal(GameData.LegendaryType.EuropeanCup, GameData.GetLegendarySeasonById(GameData.NextLegendarySeasonId(8)).Type);

        // A named club gets its own competition record, while passing null gives a record whose
        // ToTheFinal is true.
        var inter = GameData.GetLegendaryCompetition(season.CompId, "INTER_MAN");
        Assert.False(inter.ToTheFinal);
        Assert.True(GameData.GetLegendaryCompetition(season.CompId, null).ToTheFinal);
        Assert.Equal(10, inter.Schedules.Count);
        Assert.Equal("SEVILLA", inter.Schedules[0].Club);
        // Schedule rows keep the date as text and read Times as a list of ints.
        Assert.Equal("2009.02.01", inter.Schedules[0].Date);
        Assert.Equal(new List<int> { 10, 55 }, inter.Schedules[0].Times);

        var barcelona = GameData.GetClubById("BARCELONA");
        // The same match id and club give different opponents depending on which club the player
        // has.
        Assert.Equal("REAL_MADRID", GameData.GetOppoClubByLegendaryMatch(21, 0, barcelona).Id);
        Assert.Equal("ATHLETIC_BILBAO", GameData.GetOppoClubByLegendaryMatch(16, 0, barcelona).Id);
        Assert.Equal("PSG", GameData.GetOppoClubByLegendaryMatch(20, 0, GameData.GetClubById("OLMPIQUE_N")).Id);
    }

    [Fact]
    public void OpponentOfASceneComesFromItsStadium()
    {
        StartGame();

        Assert.Equal("REAL_MADRID", GameData.GetOppoClubByScene(GameData.GetSceneById(2)).Id);
        // Continental: the club at ClubOrderId (1) of the stadium club's mother competition.
        Assert.Equal("NATIONAL_TEAM_ITA", GameData.GetOppoClubByScene(GameData.GetSceneById(6)).Id);
        // Training: the national team of the nation in Stadium.
        Assert.Equal("NATIONAL_TEAM_ESP", GameData.GetOppoClubByScene(GameData.GetSceneById(1)).Id);
    }

    [Fact]
    public void MatchesAreClassifiedByTheirScene()
    {
        StartGame();
        var scenes = GameData.GetScenes();

        // Lambdas wrap the checks that take a scene id, while method groups serve the checks that
        // take a Scene; scene 3 then counts as both cup and league cup, and scene 7 as world,
        // national and cup final.
        Assert.Equal(new[] { 1 }, scenes.FindAll(s => !GameData.IsFormalMatch(s.Id)).ConvertAll(s => s.Id));
        Assert.Equal(new[] { 1 }, scenes.FindAll(s => GameData.IsTraining(s.Id)).ConvertAll(s => s.Id));
        Assert.Equal(new[] { 3 }, scenes.FindAll(s => GameData.IsCupMatch(s.Id)).ConvertAll(s => s.Id));
        Assert.Equal(new[] { 3, 5 }, scenes.FindAll(GameData.IsLeagueCupMatch).ConvertAll(s => s.Id));
        Assert.Equal(new[] { 4 }, scenes.FindAll(GameData.IsClubChampionCupMatch).ConvertAll(s => s.Id));
        Assert.Equal(new[] { 6 }, scenes.FindAll(s => GameData.IsContinentalMatch(s)).ConvertAll(s => s.Id));
        Assert.Equal(new[] { 7 }, scenes.FindAll(s => GameData.IsWorldMatch(s)).ConvertAll(s => s.Id));
        Assert.Equal(new[] { 1, 7 }, scenes.FindAll(GameData.IsNationalMatch).ConvertAll(s => s.Id));
        Assert.Equal(new[] { 5, 7 }, scenes.FindAll(GameData.IsCupFinal).ConvertAll(s => s.Id));
    }

    [Fact]
    public void CommentaryStreaksFollowThePlotStrings()
    {
        StartGame();
        // The cast to a Func turns the method group into a short local alias used by the asserts
        // below.
        var scene = (System.Func<int, GameData.Scene>)GameData.GetSceneById;

        // There are six in-match plot strings, and the first one's second condition requires a
        // home match.
        Assert.Equal(6, GameData.GetPlotStringsByType(GameData.PlotStringType.InMatch).Count);
        Assert.Equal(GameData.PlotConditionId.home, GameData.GetPlotStringsByType(GameData.PlotStringType.InMatch)[0].Conditions[1].Id);
        // Scene 3 follows a season's first match, so it needs a 2-win streak entry: one exists
        // for home matches only. Scene 3 is a home match.
        Assert.Equal(2, GameData.GetSceneWinCombo(scene(3)));
        // Passing false for the same scene changes the streak from 2 to 3.
        Assert.Equal(3, GameData.GetSceneWinCombo(scene(3), false));
        Assert.Equal(2, GameData.GetSceneWinCombo(scene(5)));
        Assert.Equal(4, GameData.GetSceneLoseCombo(scene(2)));
        Assert.Equal(5, GameData.GetSceneLoseCombo(scene(6)));
        Assert.Equal(3, GameData.GetSceneLoseCombo(scene(3)));
        Assert.Equal(5, GameData.GetSceneUnbeatenCombo(scene(2)));
        // Params {2, 6}: |5 - 5 - 6| / 2 = 3; {1, 2}: 2. The training season always gives 1.
        Assert.Equal(3, GameData.GetRecentWinLose(scene(2), 10, true));
        // Passing false selects the {1, 2} parameters, which give 2.
        Assert.Equal(2, GameData.GetRecentWinLose(scene(2), 10, false));
        Assert.Equal(1, GameData.GetRecentWinLose(scene(1), 10, true));
    }

    [Fact]
    public void ChoosingASeasonClubSetsItAndUnlocksFutureSeasons()
    {
        StartGame();

        // Season 2, choice index 2 gives the club checked below; the engine is quit before the
        // asserts, and the choice must still read back afterwards.
        GameData.ChooseSeasonClub(GameData.GetSeasonById(2), 0, 2);
        EngineHost.Quit();

        Assert.Equal("BAYERN_MUN", GameData.MySeasonClub.Id);
        Assert.Equal(1, PlayerPrefs.GetInt("Player.Menu.UnlockFutureSeason", 0));
        // A scene whose stadium is no club falls back to the chosen club's national team.
        Assert.Equal("WORLD_CUP_QUALIFIER_EU", GameData.GetCompetitionByScene(GameData.GetSceneById(1)).Id);
    }

    [Fact]
    public void HeroNameIsKeptAndToldToTheListeners()
    {
        StartGame();
        var told = new List<string>();
        // The listener is removed in finally, so a failing assert cannot leave it attached to the
        // static event for later tests.
        System.Action<string> listener = told.Add;
        GameData.OnHeroNameChanged += listener;
        try
        {
            Assert.Equal("Player", GameData.HeroName);
            GameData.HeroName = "Zed";
        }
        finally
        {
            GameData.OnHeroNameChanged -= listener;
        }
        // The new name must still read back after the quit, and the listener must have been told
        // exactly once.
        EngineHost.Quit();

        Assert.Equal(new[] { "Zed" }, told);
        Assert.Equal("Zed", GameData.HeroName);
    }

    [Fact]
    public void StringsAndNationNamesComeFromTheStringTable()
    {
        StartGame();

        Assert.Equal("Spain", GameData.GetNationName("ESP"));
        Assert.Equal("Barcelona", GameData.GetString(GameData.GetClubById("BARCELONA").NameStr));
        // A key missing from the string table comes back unchanged.
        Assert.Equal("NO_SUCH_STRING", GameData.GetString("NO_SUCH_STRING"));
    }

    [Fact]
    public void ItemsUnlockAtTheirConfiguredLevel()
    {
        StartGame();

        Assert.Equal(3, GameData.GetItemUnlockLevel(ItemManager.ItemID.Feint));
        Assert.Equal(12, GameData.GetItemUnlockLevel(ItemManager.ItemID.Sight));
    }

    [Fact]
    public void CelebrationsByTypeReadTheSameOnAnyLocale()
    {
        // German culture writes decimals with a comma, so loading under it shows that values such
        // as 1.5 and -4.25 are parsed without regard to the culture; it is restored even if the
        // start throws.
        var culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            StartGame();
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }

        var goals = GameData.GetCelebrationsByType("Goal");
        Assert.Equal(new[] { "Celebration_Slide", "Celebration_Group" }, goals.ConvertAll(c => c.Timeline));
        Assert.Equal(new Vector3(3f, 1.5f, -4.25f), goals[1].CameraPos);
        Assert.True(goals[1].NoFlip);
        // Champion celebrations carry Gender 1 in the first row.
        Assert.Equal(1, GameData.GetCelebrationsByType("Champion")[0].Gender);
    }

    [Fact]
    public void AnotherPlanReadsTheTablesItLoaded()
    {
        // Plan index 2 makes the start load another plan's tables; it is reset in finally so later
        // tests read plan 0.
        SeasonCtrl.Instance.PlanIdx = 2;
        try
        {
            StartGame();

            Assert.DoesNotContain("加载CSV", Log);
            Assert.Equal("REAL_MADRID", GameData.GetOppoClubByScene(GameData.GetSceneById(2)).Id);
            // Two levels and an unlock level of 5 differ from plan 0's values, which shows that
            // the lookups read the selected plan.
            Assert.Equal(2, GameData.GetLevels().Count);
            Assert.Equal(5, GameData.GetItemUnlockLevel(ItemManager.ItemID.TargetMate));
        }
        finally
        {
            SeasonCtrl.Instance.PlanIdx = 0;
        }
    }

    [Fact]
    public void ATableThatFailsToLoadIsLoggedAndLeftEmpty()
    {
        var names = SeasonCtrl.Instance.CSVNames;
        // The second name points at no asset, so the tables of plan 1 fail while plan 0 still
        // loads.
        SeasonCtrl.Instance.CSVNames = new[] { "Player", "NoSuchPlan", "World2", "World3", "World4" };
        try
        {
            StartGame();

            // The failure log names the table and the asset path it tried.
            Assert.Contains("加载CSV:Level失败，Asset路径:Level", Log);
            Assert.Equal(7, GameData.GetLevels().Count);
            // Switching to plan 1 after the start shows that its failed table reads as null, not
            // as an empty list.
            SeasonCtrl.Instance.PlanIdx = 1;
            Assert.Null(GameData.GetLevels());
        }
        finally
        {
            SeasonCtrl.Instance.CSVNames = names;
            SeasonCtrl.Instance.PlanIdx = 0;
        }
    }
}
