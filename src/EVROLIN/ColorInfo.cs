/*
 * Holds a colour enum whose only value is EC_Empty.
 */
namespace EVROLIN
{
	public class ColorInfo
	{
		public enum EColor
		{
			EC_Empty
		}
	}
}
