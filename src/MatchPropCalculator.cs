/// <summary>
/// The phase the match is in: playing, won or failed.
/// </summary>
public class MatchPropCalculator
{
	public enum MatchPhase
	{
		None,
		Playing,
		Succeeded,
		Failed
	}

	public MatchPhase Phase;
}
