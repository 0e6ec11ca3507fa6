/// <summary>
/// Where an underline sits: Bottom is 0 and Center is 1.
/// </summary>
public enum UnderLineType : int
{
	Bottom,
	Center
}
