using System.Reflection;

namespace Common
{
	public class WindowID
	{
		// Each window's name is its own field name, which is also its prefab's path under Resources.
		static WindowID()
		{
			foreach (FieldInfo field in typeof(WindowID).GetFields(BindingFlags.Public | BindingFlags.Static))
				field.SetValue(null, field.Name);
		}

		public static string Win_Loading;

		public static string Win_Opening;

		public static string Win_LoseBuffWarning;

		public static string Win_LoseRetry;

		public static string Win_BuffPrompt;

		public static string Win_BuffDescription;

		public static string Win_CommonLeaderboard;

		public static string Win_CommonReward;

		public static string Win_BuyEnergy;

		public static string Win_RewindConfirm;

		public static string Win_ChooseSeasonClub;

		public static string Win_ChooseClubNumber;

		public static string Win_TransferCongratulation;

		public static string Win_ChooseLegendaryMatchClub;

		public static string Win_LevelChestReward;

		public static string Win_HeroStarReward;

		public static string Win_NewsDebriefing;

		public static string Win_Debriefing;

		public static string Win_ScoreBoard;

		public static string Win_GoalBoard;

		public static string Win_HighlightBanner;

		public static string Win_NewSeasonPrompt;

		public static string Win_UnlockItemPrompt;

		public static string Win_TrainModeWin;

		public static string Win_TrainModeLose;

		public static string Win_Hint;

		public static string Win_Fade;

		public static string Win_EnterName;

		public static string Win_PlayerInfo;

		public static string Win_MatchInfo;

		public static string Win_InGameSetting;

		public static string Win_SelectGuildFlag;

		public static string Win_NoConnection;

		public static string Win_GuildDetailInfo;

		public static string Win_EditGuild;

		public static string Win_GuildMemberMenu;

		public static string Win_TeamUnlokced;

		public static string Win_BlockLoading;

		public static string Win_AlertBox;

		public static string Win_MessageBox;

		public static string Win_MyPopUpChat;

		public static string Win_ChestTip;

		public static string Win_Shop;

		public static string Win_BuySucess;

		public static string Win_LegendaryMatchPrompt;

		public static string Win_StarTournamentPrompt;

		public static string Win_StarTournamentProgress;

		public static string Win_TeamTournamentPrompt;

		public static string Win_RankPlayerMenu;

		public static string Win_Login;

		public static string Win_Register;

		public static string Win_Tips;

		public static string Win_RealNameVerify;

		public static string Win_DebriefingSimple;

		public static string Win_InGameSettingSimple;

		public static string Win_RewindConfirmSimple;

		public static string Win_BonusItemPrompt;

		public static string Win_ChooseSeasonClubSimple;

		public static string Win_ChooseSeasonClubSimpleArabic;

		public static string Win_ChooseClubNumberSimple;

		public static string Win_ChooseClubNumberSimpleNew;

		public static string Win_ChooseClubNumberSimple3x3;

		public static string Win_ReviewSimple;

		public static string Win_EnterNameSimple;

		public static string Win_PlayerInfoSimpleArabic;

		public static string Win_PlayerInfoSimple;

		public static string Win_ExitGameSimple;

		public static string Win_Interstitial;

		public static string Win_MatchInfoSimple;

		public static string Win_MatchInfoSimple0;

		public static string Win_GoldCoinDaily;

		public static string Win_BonusCoinMask;

		public static string Win_Subscription;

		public static string Win_CartoonGameWinView;

		public static string Win_CartoonLocker;

		public static string Win_CartoonLockerNew;

		public static string Win_RewardWindow;

		public static string Win_RewardSuit;
	}
}
