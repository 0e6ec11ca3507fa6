/// <summary>
/// The analytics payload of a match log line, written as JSON.
/// </summary>
public class AppsFlyerAdd
{
	public int Character_Number;

	public int Shoot_Time;

	public string Tracking;

	public int Character_Level_sum;

	public int Pet_Level;

	public int Surrender_Time;
}
