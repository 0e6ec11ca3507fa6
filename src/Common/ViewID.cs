/*
 * Static string fields naming views, including an Invalid marker and MainView.
 */
using System.Runtime.CompilerServices;

namespace Common
{
	public class ViewID
	{
		public static string Invalid;

		public static string MainView;
	}
}
