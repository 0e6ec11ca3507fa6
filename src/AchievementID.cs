/// <summary>
/// The achievements a season can earn.
/// </summary>
public enum AchievementID
{
	ClubSeasonS,
	ClubSeasonInternational,
	ClubSeasonClub,
	ClubSeasonNational
}
