/*
 * Declares the plain records and enums that GameData's CSV parsers fill and its lookups return:
 * levels, scenes, clubs, competitions, legendary competitions and seasons, nations, plot strings
 * with their conditions, celebrations and localized city positions. The records carry no behaviour
 * of their own. Several enums are parsed by name from CSV cells with Enum.Parse, and some code
 * depends on their member order or numeric values, so renaming or reordering members changes what
 * loads and what matches.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace EVROLIN
{
    public static partial class GameData
    {
        /// <summary>
        /// One row of the level table. ParseLevels fills only Id, SceneId and PlotStr, so the other
        /// fields keep their defaults there.
        /// </summary>
        public class Level
        {
            public int Id;
            /// <summary>
            /// Links the level to a Scene by id; GetSeasonByProgress follows this link to the
            /// season.
            /// </summary>
            public int SceneId;
            public int Time;
            public int MyScore;
            public int OppoScore;
            public string PlotStr;
            public int Steps;
            public int[] StarScore;
            // 球场类型
            public CourtType CourtType;
            // 游戏结束后的信息类型
            public EndRewardType EndRewardType;
        }

        /// <summary>
        /// One row of the scene table. ParseScenes fills Id, MatchType, SeasonId, ClubOrderId,
        /// IsHome, Levels, Stadium and the three first-match flags.
        /// </summary>
        public class Scene
        {
            public int Id;
            public MatchType MatchType;
            public int SeasonId;
            /// <summary>
            /// Index into a Competition's five-entry Clubs list, used to pick continental opponents
            /// in GetOppoClubByScene.
            /// </summary>
            public int ClubOrderId;
            public bool IsHome;
            /// <summary>
            /// Level ids played in this scene; GetSceneByLevelId searches these lists.
            /// </summary>
            public List<int> Levels;
            public string StartStr;
            public string CommentStr;
            public string NewsStr;
            public string InfoStr;
            public string Img;           
            public int SeasonRank;
            public int MyScore;
            public int OppoScore;
            public bool Captain;
            /// <summary>
            /// Read as a club id for formal matches, and as a nation code (prefixed to form a
            /// national team id) for training scenes.
            /// </summary>
            public string Stadium;
            public int Steps;
            public int[] StarScore;
            public int[] StarStep;
            /// <summary>
            /// These flags steer GetSceneWinCombo and GetSceneLoseCombo; IsFirstSeasonMatch is read
            /// from the scene one id before the current one.
            /// </summary>
            public bool IsFirstSeasonMatch;
            public bool IsFirstFormalSeasonMatch;
            public bool IsFirstSeasonNationalMatch;
        }

        /// <summary>
        /// Parsed by name from the scene table. training must stay the first member (value 0),
        /// because IsFormalMatch treats every type ordered after it as formal.
        /// </summary>
        public enum MatchType
        {
            training,
            league,
            league_cup,
            league_cup_semi_final,
            league_cup_final,
            club_champion_cup,
            club_champion_cup_group,
            club_champion_cup_group_eliminated,
            club_champion_cup_group_promoted,
            club_champion_cup_knockout,
            club_champion_cup_knockout_semi_final,
            club_champion_cup_knockout_final,
            continental_cup_qualifier,
            continental_cup_qualifier_eliminated,
            continental_cup_qualifier_promoted,
            continental_cup_group,
            continental_cup_group_eliminated,
            continental_cup_group_promoted,
            continental_cup_knockout,
            continental_cup_knockout_semi_final,
            continental_cup_knockout_final,
            world_cup_qualifier,
            world_cup_qualifier_eliminated,
            world_cup_qualifier_promoted,
            world_cup_group,
            world_cup_group_eliminated,
            world_cup_group_promoted,
            world_cup_knockout,
            world_cup_semi_final,
            world_cup_final
        }

        /// <summary>
        /// A localized text row: an id and one entry per later column. Inside GameData the name
        /// String refers to this class, which is why text elsewhere is typed with the keyword
        /// string.
        /// </summary>
        public class String
        {
            public string Id;
            public string[] Contents;
        }

        /// <summary>
        /// Count is a trailing sentinel equal to the number of colour slots before it, 19.
        /// </summary>
        public enum eCompetitionColor
        {
            MatchInfoLevelSide,
            MatchInfoLevelBg,
            MatchInfoLevelText,

            OpeningMatchBg,
            OpeningMatchText,
            OpeningBgMain,
            OpeningTeamText,
            OpeningVSBg,
            OpeningVSText,

            ScoreBoardTimeBg,
            ScoreBoardTimeText,
            ScoreBoardBgMain,
            ScoreBoardBar,

            HeroGoalTimeBg,
            HeroGoalTimeText,
            HeroGoalNameBg,
            HeroGoalNameText,
            TransferMain,
            TransferSecond,
            Count
    }

        /// <summary>
        /// One row of the club table. Ids are looked up by exact match, and national teams use ids
        /// formed as "NATIONAL_TEAM_" plus a nation code.
        /// </summary>
        public class Club
        {
            public string Id;

            public string NameStr;

            public int AvatarId;

            public string Nation;

            /// <summary>
            /// Competition of the club; IsNationalMatch and GetCompetitionByScene treat a null
            /// value as the absence of a club competition.
            /// </summary>
            public string CompId;

            public string city;

            public string MotherClubId;
            /// <summary>
            /// Names the competition whose Clubs list GetOppoClubByScene indexes by ClubOrderId for
            /// continental matches.
            /// </summary>
            public string MotherClubCompId;

            public string TourFlagType;
            /// <summary>
            /// Two colours read from columns 19 and 20 of the club table.
            /// </summary>
            public System.Tuple<Color, Color> TourFlagColor;
            /// <summary>
            /// Split on ';' from one cell; null rather than empty when the cell is empty.
            /// </summary>
            public List<string> Slogans;
        }

        public class Competition
        {
            public string Id;

            public string NameStr;

            public string LeagueCupCompetitionId;

            public string ChampionCupCompetitionId;

            /// <summary>
            /// Five club ids taken from the even columns 4-12. Scenes pick an opponent from it by
            /// ClubOrderId, and GetLocalizedTeam scans it for a city prefix.
            /// </summary>
            public List<string> Clubs;
        }

        public class CompetitionColor
        {
            public string CompId;

            /// <summary>
            /// One colour per column after the id, so the count follows the table's width.
            /// </summary>
            public List<Color> Colors;
        }
        public class LegendaryCompetition
        {
            public string CompId;

            public string NameStr;

            public string ClubId;

            /// <summary>
            /// Ten entries, one per column pair 3-4 through 21-22 of the legendary competition
            /// table.
            /// </summary>
            public List<LegendaryScene> Schedules;

            public bool ToTheFinal;
        }

        /// <summary>
        /// One fixture of a legendary competition. Club and Date come from a single cell split at
        /// its first underscore.
        /// </summary>
        public class LegendaryScene
        {
            public string Club;

            public string Date;

            /// <summary>
            /// Parsed from a ';'-separated cell; every part must be an integer.
            /// </summary>
            public List<int> Times;

            public List<int> MyLevelScores;

            public List<int> OppoLevelScores;

            public int MyScore;

            public int OppoScore;
        }

        public class LegendarySeason
        {
            /// <summary>
            /// NextLegendarySeasonId maps ranges of these ids onto the id of the season that
            /// follows.
            /// </summary>
            public int Id;

            public string CompId;

            public LegendaryType Type;

            /// <summary>
            /// Exactly three club ids, taken from columns 3-5.
            /// </summary>
            public string[] ClubChoices;
        }

        /// <summary>
        /// Seven stages followed by a Count sentinel equal to 7.
        /// </summary>
        public enum LegendarySchedule
        {
            Group0,
            Group1,
            Group2,
            EightFinal,
            QuaterFinal,
            SemiFinal,
            Final,
            Count
        }

        /// <summary>
        /// Parsed by name from column 2 of the legendary season table.
        /// </summary>
        public enum LegendaryType
        {
            ChampionLeague,
            WorldCup,
            EuropeanCup
        }
        public class Nation
        {
            public string Id;

            /// <summary>
            /// ParseNations adds exactly four keys: league, continental_cup_qualifier,
            /// world_cup_qualifier and league_cup. Any other MatchType key is missing.
            /// </summary>
            public Dictionary<MatchType, string[]> CompetitionIds;
        }

        public class PlotString
        {
            public string Id;
            public PlotStringType Type;
            /// <summary>
            /// Always PlotStringConditionCount long; a slot is null when its cell was empty. Slots
            /// that are set share the instance stored in the plot condition table.
            /// </summary>
            public PlotCondition[] Conditions;
            /// <summary>
            /// Numbers from a ';'-separated cell, empty when the cell is empty. The combo helpers
            /// read Params[0] and Params[1].
            /// </summary>
            public float[] Params;
        }

        public enum PlotStringType
        {
            Opening,
            InMatch,
            News,
            Twitter
        }

        public enum PlotWeightType
        {
            Constant,
            Variable
        }

        /// <summary>
        /// One instance per condition id, built from the plot condition table and shared by every
        /// plot string that names it.
        /// </summary>
        public class PlotCondition
        {
            public PlotConditionId Id;
            public float WeightBase;
            public float WeightAdditional;
            public PlotWeightType WeightType;
        }

        /// <summary>
        /// Parsed by name from CSV cells. GetRecentWinLose adds an offset to recent_5_win_n and
        /// recent_5_lose_n, so inserting or reordering members shifts which condition it compares
        /// against.
        /// </summary>
        public enum PlotConditionId
        {
            before_n_minutes, after_n_minutes, tie, lead, lag_behind
            , self_goals_n, self_goals_more_than_n, self_goals_less_than_n
            , oppo_goals_n, oppo_goals_more_than_n, oppo_goals_less_than_n
            , corner, freekick, throwin, penalty
            , kick_distance_more_than_n, kick_distance_less_than_n, kick_gk, kick_backcourt, kick_midfield, kick_forecourt
            , hero_goals_n, hero_goals_more_than_n, hero_goals_less_than_n
            , hero_assists_n, hero_assists_more_than_n, hero_assists_less_than_n
            , self_lag_behind_gap_more_than_n, self_lag_behind_gap_n
            , self_lead_gap_more_than_n, self_lead_gap_n
            , total_goals_more_than_n, total_goals_n
            , rain
            , winning_streak_n, winning_streak_more_than_n
            , losing_streak_n, losing_streak_more_than_n
            , league, continental_cup_group, continental_cup_knockout, league_cup
            , continental_cup_qualifier, world_cup_qualifier, world_cup
            , home, away
            , club_champion_cup
            , unbeaten_streak_n
            , last_match_self_lead_gap_n
            , hero_goal_streak_n, hero_goal_streak_more_than_n
            , last_match_hero_goal_n, last_match_hero_goal_more_than_n
            , hero_assist_streak_n, hero_assist_streak_more_than_n
            , hero_kick_off, lose_ball, winning_ball
            , equalizer
            , ball_in_play
            , foul_penalty, foul_freekick
            , cine_pass_steak_n, cine_shoot_in_restricted_zone, cine_header, cine_long_range_shoot
            , cine_freekick, cine_penalty, cine_lose_possession, cine_goal
            , cine_self_team_penalty, cine_self_team_goal_streak_n, cine_oppo_team_goal_streak_n
            , kick_distance_to_sideline_less_than_n, kick_backcourt_defenser_less_than_n, kick_distance_to_defenser_less_than_n
            , home_win_streak_n, away_win_streak_n
            , recent_5_win_n, recent_5_lose_n
            , n_to_reach_carrier_50_goals
            , carrier_match_n
            , season_remain_round_n
            , continental_cup_knockout_semi_final, continental_cup_knockout_final
            , league_cup_semi_final, league_cup_final, world_cup_semi_final, world_cup_final
            , club_champion_cup_group, world_cup_group, world_cup_knockout, club_champion_cup_knockout
            , club_champion_cup_knockout_semi_final, club_champion_cup_knockout_final
            , continental_cup_qualifier_eliminated, continental_cup_qualifier_promoted
            , continental_cup_group_eliminated, continental_cup_group_promoted
            , world_cup_qualifier_eliminated, world_cup_qualifier_promoted, world_cup_group_eliminated, world_cup_group_promoted
            , club_champion_cup_group_eliminated, club_champion_cup_group_promoted
        }

        /// <summary>
        /// One row of the celebration table, held in a single list shared by all plans and filtered
        /// by Type.
        /// </summary>
        public class Celebration
        {
            public string Timeline;
            public string Type;
            public Vector3 CelebratePos;
            public Vector3 CameraPos;
            public int PlayerCount;
            public Vector3 ahchorE;
            /// <summary>
            /// True when its CSV cell holds a nonzero integer.
            /// </summary>
            public bool NoFlip;
            public int Gender;
        }

        /// <summary>
        /// Explicit values, so the numbers stay fixed whatever order the members take.
        /// </summary>
        public enum CourtType
        {
            None = 0,
            SmallCourt1 = 1,
            SmallCourt2 = 2
        }

        public enum EndRewardType
        {
            None = 0,
            GiftBox = 1,
            BallShop = 2
        }

        public class LocalizedCityInfo
        {
            public string city;

            /// <summary>
            /// Two floats parsed with the invariant culture, so a '.' decimal separator is expected
            /// on any device locale.
            /// </summary>
            public Vector2 position;
        }
    }
}
