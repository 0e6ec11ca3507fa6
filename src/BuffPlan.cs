using System.Collections.Generic;

public class BuffPlan
{
	public List<BuffConfig> BuffConfig { get; set; }

	/// <summary>
	/// Null means the plan gives no default sight angle.
	/// </summary>
	public float? DefaultSightAngle { get; set; }

	public BuffConfig GetBuffConfig()
	{
		return null;
	}
}
