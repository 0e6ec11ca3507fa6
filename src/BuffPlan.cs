using System;
using System.Collections.Generic;

public class BuffPlan
{
	public List<BuffConfig> BuffConfig { get; set; }

	/// <summary>
	/// Null means the plan gives no default sight angle.
	/// </summary>
	public float? DefaultSightAngle { get; set; }

	/// <summary>
	/// The config whose window holds now, or null.
	/// </summary>
	public BuffConfig GetBuffConfig()
	{
		DateTime now = DateTime.Now;
		return this.BuffConfig == null ? null : this.BuffConfig.Find(c => now >= c.startTime && now < c.endTime);
	}
}
