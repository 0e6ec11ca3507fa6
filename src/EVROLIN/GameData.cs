/*
 * Loads the game's CSV tables into per-plan lists and answers lookups over them: levels, scenes,
 * seasons, clubs, competitions, strings, plot strings and celebrations. Init must run first to
 * size one slot per plan name. Load then parses the tables for the current plan only, while
 * ReloadLevels rebuilds level lists for every plan once MarkLevelsDirty has flagged them. Most
 * lookups index these slots by the plan index from SeasonCtrl, so a slot that was never loaded
 * throws. Predicates over match types and the combo helpers combine scene data with plot-string
 * parameters and GameStorage progress.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Runtime.InteropServices;
using System.Globalization;

namespace EVROLIN
{
    public static partial class GameData
    {
        /// <summary>
        /// Set by Init to five plan names; its length sizes the per-plan arrays, and ReloadLevels
        /// walks one slot per entry.
        /// </summary>
        static string[] PlanName;

        /// <summary>
        /// Per-plan level lists: ReloadLevels fills every slot, taking the current plan's CSV name
        /// from SeasonCtrl and the others from its CSVNames.
        /// </summary>
        static List<Level>[] Levels;
        /// <summary>
        /// Per-plan scene lists; Load fills only the slot of the current plan.
        /// </summary>
        static List<Scene>[] Scenes;
        static List<String>[] Strings;
        static List<Season1>[] Season1s;
        static List<Club>[] Clubs;
        static List<Competition>[] Competitions;
        static List<CompetitionColor>[] CompetitionsColor;
        static List<CompetitionColor>[] CompetitionsColorB;
        static List<Season>[] Seasons;
        static List<LegendaryCompetition>[] LegendaryCompetitions;
        static List<LegendarySeason>[] LegendarySeasons;
        static int[] MaxScene;
        static List<Nation>[] Nations;
        static List<ItemConfig>[] ItemConfigs;
        /// <summary>
        /// Condition tables keyed by id. Load builds them before plot strings so that
        /// ParsePlotStrings can resolve condition cells to these shared objects.
        /// </summary>
        static Dictionary<PlotConditionId, PlotCondition>[] PlotConditions;
        static Dictionary<PlotStringType, List<PlotString>>[] PlotStrings;
        /// <summary>
        /// A single list for all plans, assigned only when Load runs with init set.
        /// </summary>
        static List<Celebration> Celebrations;
        /// <summary>
        /// Per plan, city entries grouped by the localized id in column 0, in file order.
        /// </summary>
        static Dictionary<string, List<LocalizedCityInfo>>[] LocalizedCityInfos;
        /// <summary>
        /// Cinematic ids filled by InitRandomCinematics; they stay null until it runs.
        /// </summary>
        public static List<int> OppoGoalCineList;
        public static List<int> SelfGoalCineList;
        /// <summary>
        /// Set at the end of every Load, even when some tables failed to load.
        /// </summary>
        static bool _dataInitialed;
        /// <summary>
        /// Set by MarkLevelsDirty and cleared by ReloadLevels; GetLevels and GetScenes check it
        /// before returning a list.
        /// </summary>
        static bool levelDirty;
        public static string[] LegendaryScheduleName;
        /// <summary>
        /// Number of condition columns (2-6) in the plot string table and length of each Conditions
        /// array; the params column sits at index 2 plus this.
        /// </summary>
        public const int PlotStringConditionCount = 5;

        public static event System.Action<string> OnHeroNameChanged;

        public static int PlanIndex
        {
            get
            {
                // Every per-plan lookup depends on this index, so a SeasonCtrl instance must exist
                // before any of them is called.
                return SeasonCtrl.Instance.PlanIdx;
            }
        }
        public static string DefaultName 
        { 
            get
            {
                return "Player";
            }
        }

        /// <summary>
        /// Backed by PlayerPrefs with DefaultName as the fallback. The setter stores the value
        /// first and then raises OnHeroNameChanged with the name read back from storage.
        /// </summary>
        public static string HeroName
        {
            get
            {              
                return PlayerPrefs.GetString("HeroName", DefaultName);
            }
            set
            {               
                PlayerPrefs.SetString("HeroName", value);
                if(OnHeroNameChanged != null)
                    OnHeroNameChanged(HeroName);
            }
        }

        /// <summary>
        /// Set only by ChooseSeasonClub. GetCompetitionByScene and IsValidNation read its Nation,
        /// and ReloadLevels logs an error while it is null.
        /// </summary>
        public static Club MySeasonClub { get; private set; }
        /// <summary>
        /// Read by ChooseSeasonClub to form the PlayerPrefs key "plan-club" and cleared to null by
        /// it afterwards.
        /// </summary>
        static string DisplacedSeasonClubId { get; set; }
        static string DisplacedSeasonChampionCupClubId { get; set; }

        /// <summary>
        /// The progress value is a level id: that level's SceneId selects a scene, and the scene's
        /// SeasonId selects the season. A missing level or scene is logged and then throws on the
        /// null result.
        /// </summary>
        public static Season GetSeasonByProgress(int progress, int planIndex= -1)
        {
            var curSeasonId = GetLevelById(progress).SceneId;
            var curScene = GetSceneById(curSeasonId);
            return GetSeasonById(curScene.SeasonId);
        }

        /// <summary>
        /// Resolves the season's club id at the choice index (0-4) into the club of the current
        /// plan, or null if no club has that id.
        /// </summary>
        public static Club GetClubBySeasonChoice(Season season, int choice, int planIndex = -1)
        {
            var clubId = season.GetClubId(choice);
            return GetClubById(clubId);
        }

        /// <summary>
        /// Makes the club at the choice index the player's season club, records the unlock flag on
        /// plan 0, extends the comma-joined club list stored under the displaced club key, and then
        /// clears both displaced ids.
        /// </summary>
        public static void ChooseSeasonClub(Season season, int stayedSeasonId, int choice)
        {
            MySeasonClub = GetClubById(season.GetClubId(choice));
            // Example: with plan 2 and displaced id "X" the key is "2-X"; while no displaced id is
            // set the key is "2-".
            var teamSet = PlayerPrefs.GetString($"{PlanIndex}-{DisplacedSeasonClubId}", null);
            // Puts the ids already stored under the displaced club before the displaced club id,
            // joined by commas, keeping the id itself for the key below. This only happens when a
            // displaced club id is set.
            teamSet = DisplacedSeasonClubId == null ? null : (!string.IsNullOrEmpty(teamSet) ? teamSet + "," : "") + DisplacedSeasonClubId;

            // Written only once, on plan 0; later calls find the flag at 1 and leave it.
            if (PlanIndex == 0 && PlayerPrefs.GetInt("Player.Menu.UnlockFutureSeason", 0) == 0)
            {
                PlayerPrefs.SetInt("Player.Menu.UnlockFutureSeason", 1);
            }

            // Appends the champion cup club id to the list under the same key. Example: a stored
            // "A" plus id "B" becomes "A,B", and an empty stored value becomes just "B".
            if(!string.IsNullOrEmpty(DisplacedSeasonChampionCupClubId))
            {
                PlayerPrefs.SetString($"{ GameData.PlanIndex}-{DisplacedSeasonClubId}", 
                    PlayerPrefs.GetString($"{ GameData.PlanIndex}-{DisplacedSeasonClubId}", "")
                    + (string.IsNullOrEmpty(PlayerPrefs.GetString($"{ GameData.PlanIndex}-{DisplacedSeasonClubId}", "")) ? "" : ",")
                    + DisplacedSeasonChampionCupClubId);
            }
            // Clearing both ids means a repeated call does not append the same champion cup club a
            // second time.
            DisplacedSeasonClubId = DisplacedSeasonChampionCupClubId = null;
        }

        /// <summary>
        /// Rebuilds the level lists first when they are flagged dirty, then returns the current
        /// plan's slot.
        /// </summary>
        public static List<Level> GetLevels()
        {
            if(levelDirty)
                ReloadLevels();

            return Levels[PlanIndex];
        }
        /// <summary>
        /// Also calls ReloadLevels when dirty. That refreshes Levels only, so the returned scene
        /// list is the one Load stored.
        /// </summary>
        public static List<Scene> GetScenes()
        {
            if (levelDirty)
                ReloadLevels();

            return Scenes[PlanIndex];
        }
        /// <summary>
        /// Linear search by id; logs and returns null when no scene matches.
        /// </summary>
        public static Scene GetSceneById(int id)
        {
            var r = GetScenes().Find(scene => scene.Id == id);
            if (r == null)
                Debug.LogError($"Cannot find scene with {id}");
            return r;
        }

        /// <summary>
        /// Levels registered by SetCineLevelById. GetLevelById falls back to them for ids that the
        /// level table lacks.
        /// </summary>
        static Dictionary<int, Level> CineLevels = new Dictionary<int, Level>();
        /// <summary>
        /// Returns the first scene whose Levels list contains the id, or null after logging.
        /// </summary>
        public static Scene GetSceneByLevelId(int levelId)
        {
            var r = GetScenes().Find(scene => scene.Levels.Contains(levelId));
            if (r == null)
                Debug.LogError($"Cannot find scene with levelID {levelId}");
            return r;
        }
        /// <summary>
        /// Searches the table levels first and CineLevels second. It logs only when both miss, and
        /// then returns null.
        /// </summary>
        public static Level GetLevelById(int id)
        {
            List<Level> levels = GetLevels();
            var r = levels.Find(l => l.Id == id);
            if (r == null)
            {
                if(CineLevels.ContainsKey(id))
                    return CineLevels[id];
                Debug.LogError($"Cannot find level {id}");
            }
            return r;
        }
        /// <summary>
        /// Adds the level or replaces an earlier one registered under the same id.
        /// </summary>
        public static void SetCineLevelById(int id, Level level)
        {
            if (CineLevels.ContainsKey(id))
            {
                CineLevels[id] = level;
            }
            else
            {
                CineLevels.Add(id, level);
            }
        }

        public static List<Scene> GetScenesBySeason(int seasonId)
        {
            return GetScenes().FindAll(s => s.SeasonId == seasonId);
        }
        /// <summary>
        /// Highest scene id in the current plan, or 0 when the list is empty.
        /// </summary>
        public static int GetMaxSceneId()
        {
            int maxSceneId = 0;
            var scs = GetScenes();
            for (int i = 0; i < scs.Count; ++i)
            {
                if (maxSceneId < scs[i].Id)
                {
                    maxSceneId = scs[i].Id;
                }
            }
            return maxSceneId;
        }
        public static string GetNationName(string id)
        {
            return GetString(id);
        }
        /// <summary>
        /// Returns the first content of the matching row, or the id itself when no row matches, so
        /// a missing key shows up as its own id. It reads Strings directly, without the dirty
        /// check.
        /// </summary>
        public static string GetString(string id)
        {
            var r = Strings[PlanIndex].Find(s => s.Id == id);
            return r != null ? r.Contents[0] : id;
        }

        public static Club GetClubById(string clubId)
        {
            // Looks up the club in the table of the current plan (SeasonCtrl.Instance.PlanIdx).
            // Returns null when no club has this id, and throws if the list for that plan was
            // never loaded.
            var r = GameData.Clubs[SeasonCtrl.Instance.PlanIdx].Find(c => c.Id == clubId);
            return r;
        }

        public static Club GetYonthTeam()
        {
            return GetClubById("YONTH_AFC");
        }

        /// <summary>
        /// Example: nation "XX" is looked up as club id "NATIONAL_TEAM_XX".
        /// </summary>
        public static Club GetNationalTeam(string nation)
        {
            return GetClubById("NATIONAL_TEAM_" + nation);
        }

        /// <summary>
        /// Finds the first club of the competition whose id starts with "city0_city1". It then
        /// returns that club and the two clubs whose ids replace every '1' in it with '2' and with
        /// '3'. Example: "A_B_1" gives "A_B_1", "A_B_2" and "A_B_3". A derived id without a club
        /// yields a null entry.
        /// </summary>
        public static Club[] GetLocalizedTeam(string[] cityInfo, string compId)
        {
            var retCity = cityInfo[0] + "_" + cityInfo[1];
            var competition = GetCompetitionById(compId);
            // Each id in the competition's Clubs must exist in the club table, because the Id of
            // each lookup result is read.
            var idx = competition.Clubs.FindIndex(clubId => GetClubById(clubId).Id.StartsWith(retCity));
            Debug.Assert(idx != -1, $"missing team {retCity} {compId}");
            // The assert only reports the miss; in that case the method returns null.
            return idx == -1 ? null : new Club[] { GetClubById(competition.Clubs[idx]),
                GetClubById(competition.Clubs[idx].Replace("1", "2")),
                 GetClubById(competition.Clubs[idx].Replace("1", "3")) };
        }

        /// <summary>
        /// Formal matches are checked before training, so a formal scene counts as formal even when
        /// its id is at or below the course level. Scenes that are neither return null.
        /// </summary>
        public static Club GetOppoClubByScene(Scene scene)
        {
            if (IsFormalMatch(scene.Id))
            {
                Club oppoClub;
                // Continental opponents come from the competition named by the stadium club's
                // MotherClubCompId, indexed by ClubOrderId. Other formal matches use the Stadium
                // club directly.
                if (GameData.IsContinentalMatch(scene))
                {
                    oppoClub = GameData.GetClubById(GetCompetitionById(GameData.GetClubById(scene.Stadium).MotherClubCompId).Clubs[scene.ClubOrderId]);
                }
                else
                {
                    oppoClub = GameData.GetClubById(scene.Stadium);
                }
                return oppoClub;
            }
            else if (GameData.IsTraining(scene.Id))
            {
                // For training scenes the Stadium holds a nation code, and the opponent starts as
                // that nation's national team.
                var team = GetNationalTeam(scene.Stadium);
                if (GameData.IsContinentalMatch(scene))
                {
                    // Continental training scenes pick the opponent from the national team's
                    // mother competition by ClubOrderId, in the same way as formal continental
                    // scenes.
                    var teamId = GetCompetitionById(team.MotherClubCompId).Clubs[scene.ClubOrderId];
                    if (string.IsNullOrEmpty(teamId))
                        Debug.LogError("Cont QA Team error");
                    return GetClubById(teamId);
                }
                else
                {
                    if (team == null)
                        Debug.LogError("Qa Team error");
                    return team;
                }
            }
            return null;
        }

        /// <summary>
        /// Maps a legendary season id to a fixed rival club for four hero club ids. Ids 1, 5, 9 and
        /// 21 share one rival, and the pairs 13/17, 14/18, 15/19 and 16/20 each share another. Any
        /// other id or hero club returns null.
        /// </summary>
        public static Club GetOppoClubByLegendaryMatch(int id, int matchIndex, Club myClub)
        {
            if (myClub.Id == "BARCELONA")
            {
                switch (id)
                {
                    case 1:
                    case 5:
                    case 9:
                    case 21:
                        return GetClubById("REAL_MADRID");
                    case 13:
                    case 17:
                        return GetClubById("REAL_SOCIEDAD");
                    case 14:
                    case 18:
                        return GetClubById("SEVILLA");
                    case 15:
                    case 19:
                        return GetClubById("REAL_BETIS");
                    case 16:
                    case 20:
                        return GetClubById("ATHLETIC_BILBAO");
                    default:
                        break;
                }
            }
            else if (myClub.Id == "INTER_MAN")
            {
                switch (id)
                {
                    case 1:
                    case 5:
                    case 9:
                    case 21:
                        return GetClubById("MILAN");
                    case 13:
                    case 17:
                        return GetClubById("JUVENTUS");
                    case 14:
                    case 18:
                        return GetClubById("NAPOLI");
                    case 15:
                    case 19:
                        return GetClubById("FIORENTINA");
                    case 16:
                    case 20:
                        return GetClubById("AS_ROMA");
                    default:
                        break;
                }
            }
            else if (myClub.Id == "BAYERN_MUN")
            {
                switch (id)
                {
                    case 1:
                    case 5:
                    case 9:
                    case 21:
                        return GetClubById("BORUSSIA_D");
                    case 13:
                    case 17:
                        return GetClubById("SCHALKE04");
                    case 14:
                    case 18:
                        return GetClubById("BORUSSIA_MGLADBACH");
                    case 15:
                    case 19:
                        return GetClubById("WERDER_BREMEN");
                    case 16:
                    case 20:
                        return GetClubById("EINTRACHT_FRANKFURT");
                    default:
                        break;
                }
            }
            else if (myClub.Id == "OLMPIQUE_N")
            {
                switch (id)
                {
                    case 1:
                    case 5:
                    case 9:
                    case 21:
                        return GetClubById("OLMPIQUE_LYON");
                    case 13:
                    case 17:
                        return GetClubById("MONTPELLIER");
                    case 14:
                    case 18:
                        return GetClubById("MARSEILLE");
                    case 15:
                    case 19:
                        return GetClubById("MILAN");
                    case 16:
                    case 20:
                        return GetClubById("PSG");
                    default:
                        break;
                }
            }
            return null;
        }

        public static LegendarySeason GetLegendarySeasonById(int id)
        {
            return GameData.LegendarySeasons[SeasonCtrl.Instance.PlanIdx].Find(ls => ls.Id == id);
        }

        /// <summary>
        /// First competition with the id whose ClubId equals the given club; a null or empty club
        /// id matches any club.
        /// </summary>
        public static LegendaryCompetition GetLegendaryCompetition(string compId, string clubId)
        {
            return LegendaryCompetitions[SeasonCtrl.Instance.PlanIdx].Find(lc => lc.CompId == compId && (string.IsNullOrEmpty(clubId) || lc.ClubId == clubId));
        }

        /// <summary>
        /// Example: ids 1-6 lead to 21, or 22 on plan 3; ids 8-13 lead to 14, and ids 15-20 lead to
        /// 7. Every other id, including 7, 14 and 21, gives 0.
        /// </summary>
        public static int NextLegendarySeasonId(int id)
        {
            if (id >= 1 && id <= 6)
                return SeasonCtrl.Instance.PlanIdx == 3 ? 22 : 21;
            else if (id >= 8 && id <= 13)
                return 14;
            else if (id >= 15 && id <= 20)
                return 7;
            return 0;
        }

        public static Competition GetCompetitionById(string compId)
        {
            var r = GameData.Competitions[SeasonCtrl.Instance.PlanIdx].Find(c => c.Id == compId);
            return r;
        }

        public static Competition GetCompetitionByScene(Scene scene)
        {
            // Uses the competition of the Stadium club. When Stadium names no club, or the club
            // has no CompId, it falls back to the competition of the national team of
            // MySeasonClub's nation.
            var r = GetCompetitionById(GetClubById(scene.Stadium)?.CompId ?? GetNationalTeam(MySeasonClub.Nation).CompId);
            return r;
        }

        public static Season GetSeasonById(int seasonId)
        {
            return GameData.Seasons[SeasonCtrl.Instance.PlanIdx].Find(s => s.Id == seasonId);
        }

        /// <summary>
        /// Loads the scene by id, so an unknown id is logged and then throws.
        /// </summary>
        public static bool IsFormalMatch(int sceneId)
        {
            var scene = GetSceneById(sceneId);
            // Relies on training being the first MatchType: every other type counts as formal.
            return scene.MatchType > MatchType.training;
        }
        public static bool IsFormalMatch(Scene scene)
        {
            return scene.MatchType > MatchType.training;
        }
        /// <summary>
        /// True only for league_cup itself, not for its semi-final or final.
        /// </summary>
        public static bool IsCupMatch(int sceneId)
        {
            return MatchType.league_cup == GetSceneById(sceneId).MatchType;
        }
        public static bool IsTraining(int sceneId)
        {
            // Training is decided by id order alone: every scene id up to the stored course level
            // id counts.
            return sceneId <= GameStorage.StorageInst.CourseLevelID;
        }
        /// <summary>
        /// True for every world cup type including qualifiers, and for training scenes whose
        /// Stadium names no club with a competition. The trailing &amp;&amp; binds tighter than the
        /// ||s, so that last test applies only to training scenes.
        /// </summary>
        public static bool IsNationalMatch(Scene scene)
        {
            return MatchType.world_cup_semi_final == scene.MatchType || MatchType.world_cup_qualifier == scene.MatchType
                || MatchType.world_cup_group == scene.MatchType || MatchType.world_cup_group_eliminated == scene.MatchType || MatchType.world_cup_group_promoted == scene.MatchType || MatchType.world_cup_knockout == scene.MatchType
                || MatchType.world_cup_final == scene.MatchType
                || MatchType.world_cup_qualifier_eliminated == scene.MatchType || MatchType.world_cup_qualifier_promoted == scene.MatchType
                || MatchType.training == scene.MatchType && GetClubById(scene.Stadium)?.CompId == null;
        }
        /// <summary>
        /// Group, knockout, semi-final and final always count; the three qualifier types count only
        /// when includeQualifier is true.
        /// </summary>
        public static bool IsContinentalMatch(Scene scene, bool includeQualifier=true)
        {
            return MatchType.continental_cup_group == scene.MatchType || MatchType.continental_cup_group_eliminated == scene.MatchType || MatchType.continental_cup_group_promoted == scene.MatchType || MatchType.continental_cup_knockout == scene.MatchType
                || MatchType.continental_cup_knockout_semi_final == scene.MatchType || MatchType.continental_cup_knockout_final == scene.MatchType
                || (includeQualifier && (MatchType.continental_cup_qualifier == scene.MatchType || MatchType.continental_cup_qualifier_eliminated == scene.MatchType || MatchType.continental_cup_qualifier_promoted == scene.MatchType));
        }
        /// <summary>
        /// Matches the world cup types of IsNationalMatch without the training case; qualifiers
        /// count only when includeQualifier is true.
        /// </summary>
        public static bool IsWorldMatch(Scene scene, bool includeQualifier=true)
        {
            return MatchType.world_cup_group == scene.MatchType || MatchType.world_cup_group_eliminated == scene.MatchType || MatchType.world_cup_group_promoted == scene.MatchType || MatchType.world_cup_knockout == scene.MatchType
                || MatchType.world_cup_knockout == scene.MatchType || MatchType.world_cup_semi_final == scene.MatchType || MatchType.world_cup_final == scene.MatchType
                || (includeQualifier && (MatchType.world_cup_qualifier == scene.MatchType || MatchType.world_cup_qualifier_eliminated == scene.MatchType || MatchType.world_cup_qualifier_promoted == scene.MatchType));
        }
        /// <summary>
        /// True when both types are world cup types, qualifiers included.
        /// </summary>
        private static bool IsSameWorldMatch(MatchType type1, MatchType type2)
        {
            return (MatchType.world_cup_group == type1 || MatchType.world_cup_group_eliminated == type1 || MatchType.world_cup_group_promoted == type1 || MatchType.world_cup_knockout == type1
                || MatchType.world_cup_knockout == type1 || MatchType.world_cup_semi_final == type1 || MatchType.world_cup_final == type1
                || MatchType.world_cup_qualifier == type1 || MatchType.world_cup_qualifier_eliminated == type1 || MatchType.world_cup_qualifier_promoted == type1)
                &&
                (MatchType.world_cup_group == type2 || MatchType.world_cup_group_eliminated == type2 || MatchType.world_cup_group_promoted == type2 || MatchType.world_cup_knockout == type2
                || MatchType.world_cup_knockout == type2 || MatchType.world_cup_semi_final == type2 || MatchType.world_cup_final == type2
                || MatchType.world_cup_qualifier == type2 || MatchType.world_cup_qualifier_eliminated == type2 || MatchType.world_cup_qualifier_promoted == type2);
        }
        public static bool IsLeagueCupMatch(Scene scene) { 
            return MatchType.league_cup == scene.MatchType || MatchType.league_cup_semi_final == scene.MatchType || MatchType.league_cup_final == scene.MatchType;
        }
        /// <summary>
        /// Plain club_champion_cup is not in this set; only its group and knockout stages are.
        /// </summary>
        public static bool IsClubChampionCupMatch(Scene scene)
        {
            return MatchType.club_champion_cup_group == scene.MatchType 
                || MatchType.club_champion_cup_group_eliminated == scene.MatchType || MatchType.club_champion_cup_group_promoted == scene.MatchType
                || MatchType.club_champion_cup_knockout == scene.MatchType || MatchType.club_champion_cup_knockout_semi_final == scene.MatchType
                || MatchType.club_champion_cup_knockout_final == scene.MatchType;
        }
        /// <summary>
        /// Covers the world cup, continental cup and league cup finals.
        /// </summary>
        public static bool IsCupFinal(Scene scene)
        {
            return MatchType.world_cup_final == scene.MatchType || MatchType.continental_cup_knockout_final == scene.MatchType
                || MatchType.league_cup_final == scene.MatchType;
        }

        /// <summary>
        /// Dictionary indexer: throws when the current plan has no plot strings of this type.
        /// </summary>
        public static List<PlotString> GetPlotStringsByType(PlotStringType type)
        {
            return GameData.PlotStrings[SeasonCtrl.Instance.PlanIdx][type];
        }

        /// <summary>
        /// Selects InMatch plot strings whose first condition is winning_streak_n and whose
        /// Params[0] fits the scene, then decides between 2 and 3 from them. Every InMatch string
        /// needs a non-null Conditions[0], and each candidate needs a non-null Conditions[1].
        /// </summary>
        public static int GetSceneWinCombo(Scene scene, bool? isHome = null)
        {
            List<PlotString> pss;
            // Continental and national scenes accept any streak of 2 or more.
            if(GameData.IsContinentalMatch(scene) || GameData.IsNationalMatch(scene))
            {
                pss = GameData.GetPlotStringsByType(GameData.PlotStringType.InMatch).FindAll(ps => ps.Conditions[0].Id == GameData.PlotConditionId.winning_streak_n && ps.Params[0] >= 2);
            }
            else if (GetSceneById(GameStorage.StorageInst.CourseLevelID).SeasonId == scene.SeasonId)
            {
                // Scenes in the same season as the course level scene need a streak of exactly 4.
                pss = GameData.GetPlotStringsByType(GameData.PlotStringType.InMatch).FindAll(ps => ps.Conditions[0].Id == GameData.PlotConditionId.winning_streak_n && ps.Params[0] == 4);
            }
            else
            {
                // Otherwise the streak is 2 when the scene with the previous id is a first season
                // match, and 3 when it is not. That previous id must exist.
                int combo = GetSceneById(scene.Id - 1).IsFirstSeasonMatch ? 2 : 3;
                pss = GameData.GetPlotStringsByType(GameData.PlotStringType.InMatch).FindAll(ps => ps.Conditions[0].Id == GameData.PlotConditionId.winning_streak_n && ps.Params[0] == combo);
            }
            // Returns 2 when an entry's second condition (Conditions[1]) agrees with isHome, or
            // when a cup final has any matching entry; otherwise 3. With isHome null the scene's
            // own IsHome is used.
            return pss.Find(ps => ps.Conditions[1].Id == GameData.PlotConditionId.home == (isHome ?? scene.IsHome)) != null || (GameData.IsCupFinal(scene) && pss.Count >= 1) ? 2 : 3;
        }
        /// <summary>
        /// Returns 4 for a first formal season match. A first national match gives 3 if any open
        /// level belongs to an opened season match, and 5 otherwise. Every other scene gives 3.
        /// </summary>
        public static int GetSceneLoseCombo(Scene scene)
        {
            if (scene.IsFirstFormalSeasonMatch)
            {
                return 4;
            }
            else if (scene.IsFirstSeasonNationalMatch)
            {
                foreach (var levelId in GameStorage.StorageInst.GetLevelDataOpen())
                {
                    if (GameStorage.StorageInst.IsSeasonMatchOpened(GameData.GetLevelById(levelId)))
                        return 3;
                }
                return 5;
            }
            return 3;
        }
        public static int GetSceneUnbeatenCombo(Scene scene)
        {
            // Counts InMatch strings whose first condition is unbeaten_streak_n with Params[0] at
            // least 5; three or more give 3, fewer give 5. The scene argument does not affect the
            // result.
            var pss = GameData.GetPlotStringsByType(GameData.PlotStringType.InMatch).FindAll(ps => ps.Conditions[0].Id == GameData.PlotConditionId.unbeaten_streak_n && ps.Params[0] >= 5);
            return pss.Count >= 3 ? 3 : 5;
        }
        /// <summary>
        /// Returns 1 for scenes in the course level's season. Otherwise it scans Twitter plot
        /// strings for a recent win or loss condition whose Params[0] has the sign opposite to a
        /// factor derived from recentN, and turns the first match into a count. It returns 0 when
        /// nothing matches.
        /// </summary>
        public static int GetRecentWinLose(Scene scene, int recentN, bool win)
        {
            if (GetSceneById(GameStorage.StorageInst.CourseLevelID).SeasonId == scene.SeasonId)
                return 1;

            foreach (var post in GameData.GetPlotStringsByType(GameData.PlotStringType.Twitter))
            {
                // The condition is offset by 6 members when recentN is below 10. The factor is -1
                // for recentN of 10 or more, (14 - recentN) / 5 from 5 up, and (scene.Id - recentN
                // * 3) / 8 below 5. A zero Params[0] never passes the test, which keeps the
                // division below nonzero.
                if (post.Conditions[0].Id == (win ? GameData.PlotConditionId.recent_5_win_n : GameData.PlotConditionId.recent_5_lose_n) + (recentN >= 10 ? 0 : 6) &&
                    (recentN >= 10 ? -1 : ((float)(recentN >= 5 ? 14 - recentN : scene.Id - recentN * 3)) / (recentN >= 5 ? 5 : 8)) * post.Params[0] < 0)
                {
                    // Example: recentN 10, Params[0] 2 and Params[1] 4 give |5 - 5 - 4| / 2 = 2.
                    // Example: recentN 3, scene id 20, Params[0] -1 and Params[1] 0 give |5 - (20
                    // - 1 - 9) - 0| / 1 = 5. A matched string needs at least two params.
                    return Mathf.RoundToInt(Mathf.Abs(5 - (recentN >= 5 ? 5 : scene.Id - 1 - recentN * 3) - post.Params[1]) / Mathf.Abs(post.Params[0]));
                }
            }
            return 0;
        }
        /// <summary>
        /// Counts the formal scenes of the same season with a higher id. Example: for scene 10 in a
        /// season holding formal scenes 8, 11 and 12 plus a training scene 13, the result is 2.
        /// </summary>
        public static int GetSeasonRemainRound(Scene scene)
        {
            int remainRound = 0;
            var seasonScenes = GetScenesBySeason(scene.SeasonId);
            for (int i = 0; i < seasonScenes.Count; ++i)
            {
                if (seasonScenes[i].Id > scene.Id && IsFormalMatch(seasonScenes[i]))
                    ++remainRound;
            }
            return remainRound;
        }

        /// <summary>
        /// Celebrations is assigned only by Load with init set, so calling this earlier throws.
        /// </summary>
        public static List<Celebration> GetCelebrationsByType(string type)
        {
            return GameData.Celebrations.FindAll(c => c.Type == type);
        }

        /// <summary>
        /// Must run before Load or ReloadLevels. It allocates one null slot per plan name in each
        /// per-plan array, and Load fills only the slot of the current plan.
        /// </summary>
        public static void Init()
        {
            PlanName = new string[] { "Player", "World1", "World2", "World3", "World4" };
            Levels = new List<Level>[PlanName.Length];
            Scenes = new List<Scene>[PlanName.Length];
            Strings = new List<String>[PlanName.Length];
            Season1s = new List<Season1>[PlanName.Length];
            Clubs = new List<Club>[PlanName.Length];
            Competitions = new List<Competition>[PlanName.Length];
            CompetitionsColor = new List<CompetitionColor>[PlanName.Length];
            Seasons = new List<Season>[PlanName.Length];
            LegendaryCompetitions = new List<LegendaryCompetition>[PlanName.Length];
            LegendarySeasons = new List<LegendarySeason>[PlanName.Length];
            Nations = new List<Nation>[PlanName.Length];
            ItemConfigs = new List<ItemConfig>[PlanName.Length];
            PlotConditions = new Dictionary<PlotConditionId, PlotCondition>[PlanName.Length];
            PlotStrings = new Dictionary<PlotStringType, List<PlotString>>[PlanName.Length];
            LocalizedCityInfos = new Dictionary<string, List<LocalizedCityInfo>>[PlanName.Length];
        }

        /// <summary>
        /// Builds the opponent list from ids 1-12, 21-32, 41-52 and 61-72 (48 ids) and the self
        /// list from 52-60 and 72-80 (18 ids). Ids 52 and 72 appear in both lists.
        /// </summary>
        public static void InitRandomCinematics()
        {
            OppoGoalCineList = new List<int>();
            SelfGoalCineList = new List<int>();

            for (int i = 1; i <= 12; ++i)
            {
                OppoGoalCineList.Add(i);
            }
            for (int i = 21; i <= 32; ++i)
            {
                OppoGoalCineList.Add(i);
            }
            for (int i = 41; i <= 52; ++i)
            {
                OppoGoalCineList.Add(i);
            }
            for (int i = 61; i <= 72; ++i)
            {
                OppoGoalCineList.Add(i);
            }
            for (int i = 52; i <= 60; ++i)
            {
                SelfGoalCineList.Add(i);
            }
            for (int i = 72; i <= 80; ++i)
            {
                SelfGoalCineList.Add(i);
            }
        }

        /// <summary>
        /// Loads each table for the current plan. An empty table is logged and leaves that plan's
        /// slot as it was. Levels are not loaded here; they come from ReloadLevels once
        /// MarkLevelsDirty has been called.
        /// </summary>
        public static void Load(bool init)
        {
            var nationCsv = CsvHelper.LoadCSV(CsvType.Nation, 0);
            if (nationCsv.Rows.Count <= 0)
                Debug.LogError("加载CSV:" + "Nation" + "失败，Asset路径:" + CsvType.Nation);
            else
                GameData.Nations[PlanIndex] = ParseNations(nationCsv.Rows);
            var season1Csv = CsvHelper.LoadCSV(CsvType.Season1, 0);
            if (season1Csv.Rows.Count <= 0)
                Debug.LogError("加载CSV:" + "Season1" + "失败，Asset路径:" + CsvType.Season1);
            else
                GameData.Season1s[PlanIndex] = ParseNationLeague(season1Csv.Rows);
            var clubCsv = CsvHelper.LoadCSV(CsvType.Club, 0);
            if (clubCsv.Rows.Count <= 0)
                Debug.LogError("加载CSV:" + "Club" + "失败，Asset路径:" + CsvType.Club);
            else
                GameData.Clubs[PlanIndex] = ParseClub(clubCsv.Rows);
            var competitionCsv = CsvHelper.LoadCSV(CsvType.Competition, 0);
            if (competitionCsv.Rows.Count <= 0)
                Debug.LogError("加载CSV:" + "Competition" + "失败，Asset路径:" + CsvType.Competition);
            else
                GameData.Competitions[PlanIndex] = ParseCompetitions(competitionCsv.Rows);
            var competitionColorCsv = CsvHelper.LoadCSV(CsvType.CompetitionColor, 0);
            if (competitionColorCsv.Rows.Count <= 0)
                Debug.LogError("加载CSV:" + "CompetitionColor" + "失败，Asset路径:" + CsvType.CompetitionColor);
            else
                GameData.CompetitionsColor[PlanIndex] = ParseCompetitionsColor(competitionColorCsv.Rows);
            var legendaryCompetitionCsv = CsvHelper.LoadCSV(CsvType.LegendaryCompetition, 0);
            if (legendaryCompetitionCsv.Rows.Count <= 0)
                Debug.LogError("加载CSV:" + "LegendaryCompetition" + "失败，Asset路径:" + CsvType.LegendaryCompetition);
            else
                GameData.LegendaryCompetitions[PlanIndex] = ParseLegendCompetitions(legendaryCompetitionCsv.Rows);
            var localizedPosCsv = CsvHelper.LoadCSV(CsvType.LocalizedPos, 0);
            if (localizedPosCsv.Rows.Count <= 0)
                Debug.LogError("加载CSV:" + "LocalizedPos" + "失败，Asset路径:" + CsvType.LocalizedPos);
            else
                GameData.LocalizedCityInfos[PlanIndex] = ParseLocalizedPos(localizedPosCsv.Rows);
            var sceneCsv = CsvHelper.LoadCSV(CsvType.SceneCtrl, 0);
            if (sceneCsv.Rows.Count <= 0)
                Debug.LogError("加载CSV:" + "SceneCtrl" + "失败，Asset路径:" + CsvType.SceneCtrl);
            else
                GameData.Scenes[PlanIndex] = ParseScenes(sceneCsv.Rows);
            var seasonCsv = CsvHelper.LoadCSV(CsvType.Season, 0);
            if (seasonCsv.Rows.Count <= 0)
                Debug.LogError("加载CSV:" + "Season" + "失败，Asset路径:" + CsvType.Season);
            else
                GameData.Seasons[PlanIndex] = ParseSeasons(seasonCsv.Rows);
            // Plot conditions must load before plot strings: ParsePlotStrings resolves each
            // condition cell through this plan's condition table, and it throws if that table is
            // missing or lacks the id.
            var plotConditionCsv = CsvHelper.LoadCSV(CsvType.PlotCondition, 0);
            if (plotConditionCsv.Rows.Count <= 0)
                Debug.LogError("加载CSV:" + "PlotCondition" + "失败，Asset路径:" + CsvType.PlotCondition);
            else
                GameData.PlotConditions[PlanIndex] = ParsePlotConditions(plotConditionCsv.Rows);
            var plotStringCsv = CsvHelper.LoadCSV(CsvType.PlotString, 0);
            if (plotStringCsv.Rows.Count <= 0)
                Debug.LogError("加载CSV:" + "PlotString" + "失败，Asset路径:" + CsvType.PlotString);
            else
                GameData.PlotStrings[PlanIndex] = ParsePlotStrings(plotStringCsv.Rows, GameData.PlotConditions[PlanIndex]);
            var itemConfigCsv = CsvHelper.LoadCSV(CsvType.ItemConfig, 0);
            if (itemConfigCsv.Rows.Count <= 0)
                Debug.LogError("加载CSV:" + "ItemConfig" + "失败，Asset路径:" + CsvType.ItemConfig);
            else
                GameData.ItemConfigs[PlanIndex] = ParseItemConfigs(itemConfigCsv.Rows);
            var stringCsv = CsvHelper.LoadCSV(CsvType.String, 0);
            if (stringCsv.Rows.Count <= 0)
                Debug.LogError("加载CSV:" + "String" + "失败，Asset路径:" + CsvType.String);
            else
                GameData.Strings[PlanIndex] = ParseStrings(stringCsv.Rows);
            // Legendary seasons and the shared celebration list load only when init is true.
            if(init)
            {
                var legendarySeasonCsv = CsvHelper.LoadCSV(CsvType.LegendarySeason, 0);
                if (legendarySeasonCsv.Rows.Count <= 0)
                    Debug.LogError("加载CSV:" + "LegendarySeason" + "失败，Asset路径:" + CsvType.LegendarySeason);
                else
                    GameData.LegendarySeasons[PlanIndex] = ParseLegendSeasons(legendarySeasonCsv.Rows);

                LoadCelebrations();
            }

            GameData._dataInitialed = true;
        }

        /// <summary>
        /// Parses the level table of one plan into that plan's slot. Row 0 is a header and is
        /// skipped. An empty table is logged and leaves the slot unchanged.
        /// </summary>
        static void ParseLevels(int index, string planName)
        {
            var levelCsv = CsvHelper.LoadCSV(CsvType.Level, 0, index, planName);
            if (levelCsv.Rows.Count <= 0)
            {
                Debug.LogError("加载CSV:" + "Level" + "失败，Asset路径:" + CsvType.Level);
                return;
            }

            var levels = new List<Level>();
            for (int i = 1; i < levelCsv.Rows.Count; ++i)
            {
                var row = levelCsv.Rows[i];
                levels.Add(new Level());
                // Column positions come from columninfo; the Id and SceneId cells must be
                // integers, or Convert throws.
                levels[levels.Count - 1].Id = Convert.ToInt32(row[(int)columninfo.Id]);
                levels[levels.Count - 1].SceneId = Convert.ToInt32(row[(int)columninfo.SceneId]);
                levels[levels.Count - 1].PlotStr = row[(int)columninfo.PlotStr];
            }
            GameData.Levels[index] = levels;
        }

        /// <summary>
        /// Defers the rebuild: the next GetLevels or GetScenes call runs ReloadLevels.
        /// </summary>
        internal static void MarkLevelsDirty()
        {
            levelDirty = true;
        }
        public static void ReloadLevels()
        {
            // The current plan's slot is filled first, from the CSV name SeasonCtrl reports as
            // current. The loop then skips that index so it is not parsed twice.
            ParseLevels(GameData.PlanIndex, SeasonCtrl.Instance.CurrentCSVName);

            for (int i = 0; i < Levels.Length; ++i)
            {
                if (i == GameData.PlanIndex)
                    continue;
                ParseLevels(i, SeasonCtrl.Instance.CSVNames[i]);
            }

            // Only logs; the dirty flag is cleared whether or not a season club exists.
            if(GameData.MySeasonClub == null)
            {
                Debug.LogError("Doesn't have any season Club for you!");
            }
            levelDirty = false;
        }

        /// <summary>
        /// Each row after the header becomes a nation keyed by column 0. Columns 4 and 5 are not
        /// read.
        /// </summary>
        public static List<Nation> ParseNations(List<List<string>> nationConfigs)
        {
            List<Nation> ret = new List<Nation>();
            int rowCount = nationConfigs.Count - 1;
            for (int i = 1; i <= rowCount; ++i)
            {
                List<string> nation = nationConfigs[i];
                ret.Add(new Nation());
                ret[ret.Count - 1].Id = nation[0];
                ret[ret.Count - 1].CompetitionIds = new Dictionary<MatchType, string[]>();
                // The league entry takes columns 1 and 11; the league_cup entry below takes
                // columns 6-10.
                ret[ret.Count - 1].CompetitionIds.Add(MatchType.league, new string[] { nation[1], nation[11] });
                ret[ret.Count - 1].CompetitionIds.Add(MatchType.continental_cup_qualifier, new string[] { nation[2] });
                ret[ret.Count - 1].CompetitionIds.Add(MatchType.world_cup_qualifier, new string[] { nation[3] });
                ret[ret.Count - 1].CompetitionIds.Add(MatchType.league_cup, new string[] { nation[6], nation[7], nation[8], nation[9], nation[10] });
            }
            
            return ret;
        }
        public static List<Season1> ParseNationLeague(List<List<string>> season1s)
        {
            List<Season1> ret = new List<Season1>();
            int rowCount = season1s.Count - 1;
            for (int i = 1; i <= rowCount; ++i)
            {
                List<string> s1 = season1s[i];
                ret.Add(new Season1());
                ret[ret.Count - 1].Nation = s1[0];
                // Every cell after the nation is kept as a club id, so a row of n cells gives n -
                // 1 ids.
                ret[ret.Count - 1].ClubIds = new string[s1.Count - 1];
                for (int j = 0; j < s1.Count - 1; ++j)
                {
                    ret[ret.Count - 1].ClubIds[j] = s1[j + 1];
                }
            }
            return ret;
        }
        /// <summary>
        /// Reads columns 0-4, 9-11 and 18-21 of each club row; the other columns are not read.
        /// </summary>
        public static List<Club> ParseClub(List<List<string>> csv)
        {
            List<Club> ret = new List<Club>();
            int rowCount = csv.Count - 1;
            for (int i = 1; i <= rowCount; ++i)
            {
                List<string> club = csv[i];
                ret.Add(new Club());
                ret[ret.Count - 1].Id = club[0];
                ret[ret.Count - 1].NameStr = club[1];
                // An empty avatar cell becomes 0; any other value must be an integer.
                ret[ret.Count - 1].AvatarId = Convert.ToInt32(!string.IsNullOrEmpty(club[2]) ? club[2] : "0");
                ret[ret.Count - 1].Nation = club[3];
                ret[ret.Count - 1].CompId = club[4];
                ret[ret.Count - 1].city = club[9];
                ret[ret.Count - 1].MotherClubId = club[10];
                ret[ret.Count - 1].MotherClubCompId = club[11];
                ret[ret.Count - 1].TourFlagType = club[18];
                ret[ret.Count - 1].TourFlagColor = new System.Tuple<Color, Color>(
                        club[19].ParseColor(), club[20].ParseColor());
                ret[ret.Count - 1].Slogans = club[21] != "" ? new List<string>(club[21].Split(';')) : null;
            }
            return ret;
        }
        public static List<Competition> ParseCompetitions(List<List<string>> competitions)
        {
            List<Competition> ret = new List<Competition>();
            int rowCount = competitions.Count - 1;
            for (int i = 1; i <= rowCount; ++i)
            {
                List<string> competition = competitions[i];
                Competition _competiton = new Competition();
                _competiton.Id = competition[0];
                _competiton.NameStr = competition[1];
                _competiton.LeagueCupCompetitionId = competition[2];
                _competiton.ChampionCupCompetitionId = competition[3];
                _competiton.Clubs = new List<string>();
                // Only even columns are added: 4, 6, 8, 10 and 12, giving five club ids. The odd
                // columns between them are skipped.
                for (int j = 4; j <= 12; ++j)
                {
                    if(j % 2 != 0)
                        continue;
                    _competiton.Clubs.Add(competition[j]);
                }
                ret.Add(_competiton);
            }
            return ret;
        }
        public static List<CompetitionColor> ParseCompetitionsColor(List<List<string>> competitionsColor)
        {
            List<CompetitionColor> ret = new List<CompetitionColor>();
            int rowCount = competitionsColor.Count - 1;
            for (int i = 1; i <= rowCount; ++i)
            {
                List<string> competitionColor = competitionsColor[i];
                ret.Add(new CompetitionColor());
                ret[ret.Count - 1].CompId = competitionColor[0];
                ret[ret.Count - 1].Colors = new List<Color>();
                // Every column after the id becomes one colour, in column order.
                for (int j = 1; j <= competitionColor.Count - 1; ++j)
                {
                    ret[ret.Count - 1].Colors.Add(competitionColor[j].ParseColor());
                }
            }
            return ret;
        }

        public static List<LegendaryCompetition> ParseLegendCompetitions(List<List<string>> legendaryCompetitions)
        {
            List<LegendaryCompetition> ret = new List<LegendaryCompetition>();
            int rowCount = legendaryCompetitions.Count - 1;
            for (int i = 1; i <= rowCount; ++i)
            {
                List<string> competition = legendaryCompetitions[i];
                LegendaryCompetition _competiton = new LegendaryCompetition();
                _competiton.CompId = competition[0];
                _competiton.NameStr = competition[1];
                _competiton.ClubId = competition[2];
                // Column 23 follows the ten schedule pairs in columns 3-22.
                _competiton.ToTheFinal = Utilities.ParseBoolString(competition[23]);
                _competiton.Schedules = new List<LegendaryScene>();
                for(int j = 3; j < 23; j += 2)
                {
                    _competiton.Schedules.Add(new LegendaryScene());
                    // Splits at the first underscore: "A_B_C" gives club "A" and date "B_C". A
                    // cell without an underscore throws.
                    _competiton.Schedules[_competiton.Schedules.Count - 1].Club = competition[j].Substring(0, competition[j].IndexOf('_'));
                    _competiton.Schedules[_competiton.Schedules.Count - 1].Date = competition[j].Substring(competition[j].IndexOf('_') + 1);
                    // The cell after each fixture holds ';'-separated integer times; an empty cell
                    // throws in Convert.
                    var timeStrList = competition[j + 1].Split(';');
                    _competiton.Schedules[_competiton.Schedules.Count - 1].Times = new List<int>();
                    foreach(var timeStr in timeStrList)
                    {
                        _competiton.Schedules[_competiton.Schedules.Count - 1].Times.Add(Convert.ToInt32(timeStr));
                    }
                }
                ret.Add(_competiton);
            }
            return ret;
        }

        public static List<LegendarySeason> ParseLegendSeasons(List<List<string>> legendarySeasons)
        {
            List<LegendarySeason> ret = new List<LegendarySeason>();
            int rowCount = legendarySeasons.Count - 1;
            for (int i = 1; i <= rowCount; ++i)
            {
                List<string> season = legendarySeasons[i];
                LegendarySeason _season = new LegendarySeason();
                _season.Id = Convert.ToInt32(season[0]);
                _season.CompId = season[1];
                // Enum.Parse throws when the cell is not a LegendaryType name.
                _season.Type = (LegendaryType)Enum.Parse(typeof(LegendaryType), season[2]);
                _season.ClubChoices = new string[3];
                for(int j = 0; j < 3; ++j)
                {
                    _season.ClubChoices[j] = season[j + 3];
                }
                ret.Add(_season);
            }
            return ret;
        }

        /// <summary>
        /// Groups rows by the localized id in column 0 and keeps file order within each group.
        /// Columns 2 and 3 are the x and y of the position.
        /// </summary>
        public static Dictionary<string, List<LocalizedCityInfo>> ParseLocalizedPos(List<List<string>> localizedPos)
        {
            Dictionary<string, List<LocalizedCityInfo>> ret = new Dictionary<string, List<LocalizedCityInfo>>();
            for (int i = 1; i < localizedPos.Count; ++i)
            {
                var content = localizedPos[i];
                string localizedId = content[0];
                if (!ret.ContainsKey(localizedId))
                {
                    ret.Add(localizedId, new List<LocalizedCityInfo>());
                }
                LocalizedCityInfo lci = new LocalizedCityInfo();
                lci.city = content[1];
                lci.position = new Vector2(Convert.ToSingle(content[2], CultureInfo.InvariantCulture), Convert.ToSingle(content[3], CultureInfo.InvariantCulture));
                ret[localizedId].Add(lci);
            }

            return ret;
        }

        public static List<Scene> ParseScenes(List<List<string>> scenes)
        {
            List<Scene> ret = new List<Scene>();
            for (int i = 1; i < scenes.Count; ++i)
            {
                var row = scenes[i];
                Scene scene = new Scene();
                scene.Id = Convert.ToInt32(row[(int)SceneCmd.columninfo.Id]);
                // Enum.Parse throws when the cell text is not a MatchType name.
                scene.MatchType = (MatchType)Enum.Parse(typeof(MatchType), row[(int)SceneCmd.columninfo.MatchType]);
                scene.SeasonId = Convert.ToInt32(row[(int)SceneCmd.columninfo.SeasonId]);
                scene.ClubOrderId = Convert.ToInt32(row[(int)SceneCmd.columninfo.ClubOrderId]);
                scene.IsHome = Utilities.ParseBoolString(row[(int)SceneCmd.columninfo.IsHome]);
                scene.Levels = new List<int>();
                // The cell must hold ';'-separated integers; an empty cell throws.
                foreach (var levelId in row[(int)SceneCmd.columninfo.Levels].Split(';'))
                {
                    scene.Levels.Add(Convert.ToInt32(levelId));
                }
                scene.Stadium = row[(int)SceneCmd.columninfo.Stadium];
                scene.IsFirstSeasonMatch = Utilities.ParseBoolString(row[(int)SceneCmd.columninfo.IsFirstSeasonMatch]);
                scene.IsFirstFormalSeasonMatch = Utilities.ParseBoolString(row[(int)SceneCmd.columninfo.IsFirstFormalSeasonMatch]);
                scene.IsFirstSeasonNationalMatch = Utilities.ParseBoolString(row[(int)SceneCmd.columninfo.IsFirstSeasonNationalMatch]);
                ret.Add(scene);
            }
            return ret;
        }

        public static List<Season> ParseSeasons(List<List<string>> seasons)
        {
            List<Season> ret = new List<Season>();
            for (int i = 1; i < seasons.Count; ++i)
            {
                var row = seasons[i];
                Season season = new Season();
                // Each season row needs at least six cells, the id and five club ids.
                season.Id = Convert.ToInt32(row[0]);
                // Columns 1-5 hold the five club choices.
                for (int j = 0; j < 5; ++j)
                {
                    season.SetClubId(j, row[j + 1]);
                }
                ret.Add(season);
            }
            return ret;
        }

        /// <summary>
        /// One condition per row, keyed by its id.
        /// </summary>
        public static Dictionary<PlotConditionId, PlotCondition> ParsePlotConditions(List<List<string>> plotConditions)
        {
            Dictionary<PlotConditionId, PlotCondition> ret = new Dictionary<PlotConditionId, PlotCondition>();
            for (int i = 1; i < plotConditions.Count; ++i)
            {
                var row = plotConditions[i];
                PlotCondition condition = new PlotCondition();
                condition.Id = (PlotConditionId)Enum.Parse(typeof(PlotConditionId), row[0]);
                condition.WeightBase = Convert.ToSingle(row[1], CultureInfo.InvariantCulture);
                condition.WeightAdditional = Convert.ToSingle(row[2], CultureInfo.InvariantCulture);
                condition.WeightType = (PlotWeightType)Enum.Parse(typeof(PlotWeightType), row[3]);
                // Dictionary.Add throws if two rows name the same condition id.
                ret.Add(condition.Id, condition);
            }
            return ret;
        }

        /// <summary>
        /// Columns: 0 Id; 1 Type; 2-6 the conditions by id, an empty cell leaving a null entry;
        /// 7 the params, ';'-separated. Strings are grouped by type, in file order.
        /// </summary>
        public static Dictionary<PlotStringType, List<PlotString>> ParsePlotStrings(List<List<string>> plotStrings, Dictionary<PlotConditionId, PlotCondition> conditions)
        {
            Dictionary<PlotStringType, List<PlotString>> ret = new Dictionary<PlotStringType, List<PlotString>>();
            for (int i = 1; i < plotStrings.Count; ++i)
            {
                var row = plotStrings[i];
                PlotString ps = new PlotString();
                ps.Id = row[0];
                ps.Type = (PlotStringType)Enum.Parse(typeof(PlotStringType), row[1]);
                ps.Conditions = new PlotCondition[PlotStringConditionCount];
                for (int j = 0; j < PlotStringConditionCount; ++j)
                {
                    // Empty condition cells leave a null slot. A named condition missing from the
                    // condition table throws KeyNotFoundException.
                    if (row[j + 2] != "")
                        ps.Conditions[j] = conditions[(PlotConditionId)Enum.Parse(typeof(PlotConditionId), row[j + 2])];
                }
                // An empty params cell gives an empty array rather than a single zero.
                var paramStrs = row[2 + PlotStringConditionCount] != "" ? row[2 + PlotStringConditionCount].Split(';') : new string[0];
                ps.Params = new float[paramStrs.Length];
                for (int j = 0; j < paramStrs.Length; ++j)
                {
                    ps.Params[j] = Convert.ToSingle(paramStrs[j], CultureInfo.InvariantCulture);
                }
                // Type lists are created on first use, so a type with no rows has no key, and
                // GetPlotStringsByType then throws for it.
                if (!ret.ContainsKey(ps.Type))
                {
                    ret.Add(ps.Type, new List<PlotString>());
                }
                ret[ps.Type].Add(ps);
            }
            return ret;
        }

        public static List<ItemConfig> ParseItemConfigs(List<List<string>> itemConfigs)
        {
            List<ItemConfig> ret = new List<ItemConfig>();
            for (int i = 1; i < itemConfigs.Count; ++i)
            {
                var row = itemConfigs[i];
                ItemConfig config = new ItemConfig();
                // Enum.Parse throws when column 0 is not an ItemManager.ItemID name.
                config.Id = (ItemManager.ItemID)Enum.Parse(typeof(ItemManager.ItemID), row[0]);
                config.UnlockLevel = Convert.ToInt32(row[1]);
                ret.Add(config);
            }
            return ret;
        }

        /// <summary>
        /// Column 0 is the id and every later cell one of its contents.
        /// </summary>
        public static List<String> ParseStrings(List<List<string>> strings)
        {
            List<String> ret = new List<String>();
            for (int i = 1; i < strings.Count; ++i)
            {
                var row = strings[i];
                String str = new String();
                str.Id = row[0];
                // GetString reads Contents[0], so each row needs at least one content cell after
                // its id.
                str.Contents = row.GetRange(1, row.Count - 1).ToArray();
                ret.Add(str);
            }
            return ret;
        }

        /// <summary>
        /// Rebuilds the shared celebration list from the header-skipped table. On an empty table it
        /// logs and keeps the previous list.
        /// </summary>
        static void LoadCelebrations()
        {
            var celebrationCsv = CsvHelper.LoadCSV(CsvType.Celebration, 0);
            if (celebrationCsv.Rows.Count <= 0)
            {
                Debug.LogError("加载CSV:" + "Celebration" + "失败，Asset路径:" + CsvType.Celebration);
                return;
            }
                
            var celebrations = celebrationCsv.Rows;
            GameData.Celebrations = new List<Celebration>();
            int rowCount = celebrations.Count - 1;
            for (int i = 1; i <= rowCount; ++i)
            {
                var celebration = celebrations[i];
                GameData.Celebrations.Add(new Celebration());
                GameData.Celebrations[GameData.Celebrations.Count - 1].Timeline = celebration[0];
                GameData.Celebrations[GameData.Celebrations.Count - 1].Type = celebration[1];
                // Columns 2-4 hold the celebration position and 5-7 the camera position, all
                // parsed with the invariant culture.
                GameData.Celebrations[GameData.Celebrations.Count - 1].CelebratePos = new Vector3(Convert.ToSingle(celebration[2], CultureInfo.InvariantCulture), Convert.ToSingle(celebration[3], CultureInfo.InvariantCulture), Convert.ToSingle(celebration[4], CultureInfo.InvariantCulture));
                GameData.Celebrations[GameData.Celebrations.Count - 1].CameraPos = new Vector3(Convert.ToSingle(celebration[5], CultureInfo.InvariantCulture), Convert.ToSingle(celebration[6], CultureInfo.InvariantCulture), Convert.ToSingle(celebration[7], CultureInfo.InvariantCulture));
                GameData.Celebrations[GameData.Celebrations.Count - 1].PlayerCount = Convert.ToInt32(celebration[8]);
                GameData.Celebrations[GameData.Celebrations.Count - 1].ahchorE = new Vector3(Convert.ToSingle(celebration[9], CultureInfo.InvariantCulture), Convert.ToSingle(celebration[10], CultureInfo.InvariantCulture), Convert.ToSingle(celebration[11], CultureInfo.InvariantCulture));
                // The cell is read as an integer first; any nonzero value gives true.
                GameData.Celebrations[GameData.Celebrations.Count - 1].NoFlip = Convert.ToBoolean(Convert.ToInt32(celebration[12]));
                GameData.Celebrations[GameData.Celebrations.Count - 1].Gender = Convert.ToInt32(celebration[13]);
            }
        }

        /// <summary>
        /// Returns 0 when the config arrays, the current plan's slot, or a row for the item is
        /// missing.
        /// </summary>
        public static int GetItemUnlockLevel(ItemManager.ItemID id)
        {
            if (GameData.ItemConfigs != null && GameData.ItemConfigs[SeasonCtrl.Instance.PlanIdx] != null)
            {
                var config = GameData.ItemConfigs[SeasonCtrl.Instance.PlanIdx].Find(ic => ic.Id == id);
                if (config != null)
                    return config.UnlockLevel;
            }
            return 0;
        }

        /// <summary>
        /// True for the nation of the chosen season club or any nation in GameStorage's list; it
        /// throws while no season club is chosen.
        /// </summary>
        public static bool IsValidNation(string n)
        {
            return GameData.MySeasonClub.Nation == n || GameStorage.StorageInst.Nations.Contains(n);
        }

        /// <summary>
        /// Scans the raw level rows of CSVHelper2 and returns two counts. Value counts rows of this
        /// scene that have a plot string and CatchableFlag "0"; Key counts rows with a plot string
        /// whose id equals -500 minus the scene's Levels cell.
        /// </summary>
        internal static KeyValuePair<int, int> GetCineCountBeforeScene(int matchSceneId)
        {
            int countBeforeFinalMatchBeforeScene = 0, countFinalMatchBeforeScene = 0;
            
            for (int j = 0; j < CSVHelper2.Levels.Rows.Count; j++)
            {
                if (CSVHelper2.Levels.Rows[j][(int)columninfo.SceneId] == matchSceneId.ToString()
                    && !string.IsNullOrEmpty(CSVHelper2.Levels.Rows[j][(int)columninfo.PlotStr])
                    && CSVHelper2.Levels.Rows[j][(int)columninfo.CatchableFlag] == "0")
                {
                    countFinalMatchBeforeScene++;
                }
                // matchSceneId is used as a row index into SceneCtrl, and its Levels cell must be
                // a single integer. Example: a cell of "7" makes the target id "-507".
                if (CSVHelper2.Levels.Rows[j][(int)columninfo.Id] == (-500 - int.Parse(CSVHelper2.SceneCtrl.Rows[matchSceneId][(int)SceneCmd.columninfo.Levels])).ToString()
                    && !string.IsNullOrEmpty(CSVHelper2.Levels.Rows[j][(int)columninfo.PlotStr]))
                {
                    countBeforeFinalMatchBeforeScene++;
                }
            }
            return new KeyValuePair<int, int>(countBeforeFinalMatchBeforeScene, countFinalMatchBeforeScene);
        }
    }
}
