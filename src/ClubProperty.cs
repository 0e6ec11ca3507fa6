using System.Collections.Generic;
using EVROLIN;

/// <summary>
/// A club's properties, read from the table ClubProperty: one row a key, then the values;
/// valueStr[0] is the club id.
/// </summary>
public class ClubProperty
{
	public string[] valueStr;

	private static Dictionary<string, ClubProperty> properties;

	public static ClubProperty GetProperty(string key)
	{
		if (properties == null)
		{
			properties = new Dictionary<string, ClubProperty>();
			foreach (List<string> row in CsvHelper.LoadCSV(CsvType.ClubProperty, 1).Rows)
				properties[row[0]] = new ClubProperty { valueStr = row.GetRange(1, row.Count - 1).ToArray() };
		}
		ClubProperty property;
		return properties.TryGetValue(key, out property) ? property : null;
	}

	/// <summary>
	/// The club id of the competition club with that number, or null when there is none.
	/// </summary>
	public static string GetClubIdOfComp(int number)
	{
		ClubProperty property = GetProperty(HardCoded.CompClub(number));
		return property == null ? null : property.valueStr[0];
	}
}
