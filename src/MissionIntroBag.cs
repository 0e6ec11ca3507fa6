using System.Collections.Generic;

/// <summary>
/// The extra animations a level's intro adds to the tutorial (by level); none are set for any level,
/// which reads as null.
/// </summary>
public static class MissionIntroBag
{
	public class AdditionalStateData
	{
		public bool player;
		public int levelNum;
		public string animationName;
		public int animationLoopIndex;
	}

	private static readonly Dictionary<int, List<AdditionalStateData>> additionals = new Dictionary<int, List<AdditionalStateData>>();

	public static IEnumerable<AdditionalStateData> GetAdditionalStateData(int levelNum)
	{
		List<AdditionalStateData> list;
		return additionals.TryGetValue(levelNum, out list) ? list : null;
	}
}
