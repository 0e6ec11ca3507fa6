using System.Reflection;

namespace Common
{
	// Token: 0x0200025C RID: 604
	public class WindowID
	{
		// Each window's name is its own field name, which is also its prefab's path under Resources.
		static WindowID()
		{
			foreach (FieldInfo field in typeof(WindowID).GetFields(BindingFlags.Public | BindingFlags.Static))
				field.SetValue(null, field.Name);
		}

		// Token: 0x04000FB9 RID: 4025
		public static string Win_Loading;

		// Token: 0x04000FBA RID: 4026
		public static string Win_Opening;

		// Token: 0x04000FBB RID: 4027
		public static string Win_LoseBuffWarning;

		// Token: 0x04000FBC RID: 4028
		public static string Win_LoseRetry;

		// Token: 0x04000FBD RID: 4029
		public static string Win_BuffPrompt;

		// Token: 0x04000FBE RID: 4030
		public static string Win_BuffDescription;

		// Token: 0x04000FBF RID: 4031
		public static string Win_CommonLeaderboard;

		// Token: 0x04000FC0 RID: 4032
		public static string Win_CommonReward;

		// Token: 0x04000FC1 RID: 4033
		public static string Win_BuyEnergy;

		// Token: 0x04000FC2 RID: 4034
		public static string Win_RewindConfirm;

		// Token: 0x04000FC3 RID: 4035
		public static string Win_ChooseSeasonClub;

		// Token: 0x04000FC4 RID: 4036
		public static string Win_ChooseClubNumber;

		// Token: 0x04000FC5 RID: 4037
		public static string Win_TransferCongratulation;

		// Token: 0x04000FC6 RID: 4038
		public static string Win_ChooseLegendaryMatchClub;

		// Token: 0x04000FC7 RID: 4039
		public static string Win_LevelChestReward;

		// Token: 0x04000FC8 RID: 4040
		public static string Win_HeroStarReward;

		// Token: 0x04000FC9 RID: 4041
		public static string Win_NewsDebriefing;

		// Token: 0x04000FCA RID: 4042
		public static string Win_Debriefing;

		// Token: 0x04000FCB RID: 4043
		public static string Win_ScoreBoard;

		// Token: 0x04000FCC RID: 4044
		public static string Win_GoalBoard;

		// Token: 0x04000FCD RID: 4045
		public static string Win_HighlightBanner;

		// Token: 0x04000FCE RID: 4046
		public static string Win_NewSeasonPrompt;

		// Token: 0x04000FCF RID: 4047
		public static string Win_UnlockItemPrompt;

		// Token: 0x04000FD0 RID: 4048
		public static string Win_TrainModeWin;

		// Token: 0x04000FD1 RID: 4049
		public static string Win_TrainModeLose;

		// Token: 0x04000FD2 RID: 4050
		public static string Win_Hint;

		// Token: 0x04000FD3 RID: 4051
		public static string Win_Fade;

		// Token: 0x04000FD4 RID: 4052
		public static string Win_EnterName;

		// Token: 0x04000FD5 RID: 4053
		public static string Win_PlayerInfo;

		// Token: 0x04000FD6 RID: 4054
		public static string Win_MatchInfo;

		// Token: 0x04000FD7 RID: 4055
		public static string Win_InGameSetting;

		// Token: 0x04000FD8 RID: 4056
		public static string Win_SelectGuildFlag;

		// Token: 0x04000FD9 RID: 4057
		public static string Win_NoConnection;

		// Token: 0x04000FDA RID: 4058
		public static string Win_GuildDetailInfo;

		// Token: 0x04000FDB RID: 4059
		public static string Win_EditGuild;

		// Token: 0x04000FDC RID: 4060
		public static string Win_GuildMemberMenu;

		// Token: 0x04000FDD RID: 4061
		public static string Win_TeamUnlokced;

		// Token: 0x04000FDE RID: 4062
		public static string Win_BlockLoading;

		// Token: 0x04000FDF RID: 4063
		public static string Win_AlertBox;

		// Token: 0x04000FE0 RID: 4064
		public static string Win_MessageBox;

		// Token: 0x04000FE1 RID: 4065
		public static string Win_MyPopUpChat;

		// Token: 0x04000FE2 RID: 4066
		public static string Win_ChestTip;

		// Token: 0x04000FE3 RID: 4067
		public static string Win_Shop;

		// Token: 0x04000FE4 RID: 4068
		public static string Win_BuySucess;

		// Token: 0x04000FE5 RID: 4069
		public static string Win_LegendaryMatchPrompt;

		// Token: 0x04000FE6 RID: 4070
		public static string Win_StarTournamentPrompt;

		// Token: 0x04000FE7 RID: 4071
		public static string Win_StarTournamentProgress;

		// Token: 0x04000FE8 RID: 4072
		public static string Win_TeamTournamentPrompt;

		// Token: 0x04000FE9 RID: 4073
		public static string Win_RankPlayerMenu;

		// Token: 0x04000FEA RID: 4074
		public static string Win_Login;

		// Token: 0x04000FEB RID: 4075
		public static string Win_Register;

		// Token: 0x04000FEC RID: 4076
		public static string Win_Tips;

		// Token: 0x04000FED RID: 4077
		public static string Win_RealNameVerify;

		// Token: 0x04000FEE RID: 4078
		public static string Win_DebriefingSimple;

		// Token: 0x04000FEF RID: 4079
		public static string Win_InGameSettingSimple;

		// Token: 0x04000FF0 RID: 4080
		public static string Win_RewindConfirmSimple;

		// Token: 0x04000FF1 RID: 4081
		public static string Win_BonusItemPrompt;

		// Token: 0x04000FF2 RID: 4082
		public static string Win_ChooseSeasonClubSimple;

		// Token: 0x04000FF3 RID: 4083
		public static string Win_ChooseSeasonClubSimpleArabic;

		// Token: 0x04000FF4 RID: 4084
		public static string Win_ChooseClubNumberSimple;

		// Token: 0x04000FF5 RID: 4085
		public static string Win_ChooseClubNumberSimpleNew;

		// Token: 0x04000FF6 RID: 4086
		public static string Win_ChooseClubNumberSimple3x3;

		// Token: 0x04000FF7 RID: 4087
		public static string Win_ReviewSimple;

		// Token: 0x04000FF8 RID: 4088
		public static string Win_EnterNameSimple;

		// Token: 0x04000FF9 RID: 4089
		public static string Win_PlayerInfoSimpleArabic;

		// Token: 0x04000FFA RID: 4090
		public static string Win_PlayerInfoSimple;

		// Token: 0x04000FFB RID: 4091
		public static string Win_ExitGameSimple;

		// Token: 0x04000FFC RID: 4092
		public static string Win_Interstitial;

		// Token: 0x04000FFD RID: 4093
		public static string Win_MatchInfoSimple;

		// Token: 0x04000FFE RID: 4094
		public static string Win_MatchInfoSimple0;

		// Token: 0x04000FFF RID: 4095
		public static string Win_GoldCoinDaily;

		// Token: 0x04001000 RID: 4096
		public static string Win_BonusCoinMask;

		// Token: 0x04001001 RID: 4097
		public static string Win_Subscription;

		// Token: 0x04001002 RID: 4098
		public static string Win_CartoonGameWinView;

		// Token: 0x04001003 RID: 4099
		public static string Win_CartoonLocker;

		// Token: 0x04001004 RID: 4100
		public static string Win_CartoonLockerNew;

		// Token: 0x04001005 RID: 4101
		public static string Win_RewardWindow;

		// Token: 0x04001006 RID: 4102
		public static string Win_RewardSuit;
	}
}
