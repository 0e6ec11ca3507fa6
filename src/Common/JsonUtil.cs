using UnityEngine;

namespace Common
{
	public static class JsonUtil
	{
		public static T[] FromJson<T>(string json)
		{
			return null;
		}

		public static string ToJson<T>(T[] array)
		{
			return null;
		}

		public static string ToJson<T>(T[] array, bool prettyPrint)
		{
			return null;
		}

		/// <summary>
		/// Serializable lets Unity's serializer write and read the Items array field.
		/// </summary>
		[System.Serializable]
		private class Wrapper<T>
		{
			public T[] Items;
		}
	}
}
