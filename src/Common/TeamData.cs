/*
 * Property bag for a team's ids, names and logo URL, holding formation and tactics as raw XML
 * strings beside a Formation object.
 */
namespace Common
{
	public class TeamData
	{
		public int Id { get; set; }

		public int LeagueId { get; set; }

		public string Name { get; set; }

		public string LogoUrl { get; set; }

		public string FormationXml { get; set; }

		public Formation Formation { get; set; }

		public string FromationFactoryXml { get; set; }

		public string TaticsXml { get; set; }

		public string TaticsFactoryXml { get; set; }

		public string ShortName { get; set; }
	}
}
