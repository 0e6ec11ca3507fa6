/// <summary>
/// Static holder for a readonly StadiumNames array reference and a writable currentStadiumName
/// string shared by all code.
/// </summary>
public class SceneSetting
{
	public static readonly string[] StadiumNames;

	public static string currentStadiumName;
}
