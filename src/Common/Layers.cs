using UnityEngine;

namespace Common
{
	public class Layers
	{
		/// <summary>
		/// Takes a layer index, not one of the name strings below; LayerMask.NameToLayer maps a
		/// name to its index.
		/// </summary>
		public static void SetLayerRecursively(GameObject obj, int layer)
		{
		}

		static Layers()
		{
		}

		public static string Default;

		public static string TransparentFX;

		public static string IgnoreRaycast;

		public static string Water;

		public static string UI;

		public static string GamePlayer;

		public static string GameWidget;

		public static string GameWidgetWithOutline;

		public static string HighPolyPlayer;

		public static string Barrier;

		public static string Ball;

		public static string IgnoreBall;
	}
}
