/*
 * Describes one timed buff offer: its id, buff ids, active time window and minimum progress.
 */
using System;
using System.Collections.Generic;

public class BuffConfig
{
	public int id { get; set; }

	public List<int> buffs { get; set; }

	public DateTime startTime { get; set; }

	public DateTime endTime { get; set; }

	public int levelLimit { get; set; }
}
