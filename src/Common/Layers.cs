/*
 * Holds the project's layer names as static strings set once in the static constructor, and gives
 * an object and all its descendants one layer.
 */
using UnityEngine;

namespace Common
{
	public class Layers
	{
		/// <summary>
		/// Takes a layer index, not one of the name strings below; LayerMask.NameToLayer converts a
		/// name to an index.
		/// </summary>
		public static void SetLayerRecursively(GameObject obj, int layer)
		{
			obj.layer = layer;
			// Iterating a Transform yields only its direct children, and the recursion reaches
			// deeper levels depth-first.
			foreach (Transform child in obj.transform)
			{
				SetLayerRecursively(child.gameObject, layer);
			}
		}

		static Layers()
		{
			Default = "Default";
			TransparentFX = "TransparentFX";
			IgnoreRaycast = "Ignore Raycast";
			Water = "Water";
			UI = "UI";
			GamePlayer = "GamePlayer";
			GameWidget = "GameWidget";
			GameWidgetWithOutline = "GameWidgetWithOutline";
			HighPolyPlayer = "HighPolyPlayer";
			Barrier = "Barrier";
			Ball = "Ball";
			IgnoreBall = "IgnoreBall";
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
