/*
 * Reads and writes arrays through JsonUtility by wrapping them in an object whose Items field
 * holds the array, so input JSON must have the form {"Items":[...]}.
 */
using UnityEngine;

namespace Common
{
	public static class JsonUtil
	{
		public static T[] FromJson<T>(string json)
		{
			return JsonUtility.FromJson<Wrapper<T>>(json).Items;
		}

		public static string ToJson<T>(T[] array)
		{
			return ToJson(array, false);
		}

		public static string ToJson<T>(T[] array, bool prettyPrint)
		{
			return JsonUtility.ToJson(new Wrapper<T> { Items = array }, prettyPrint);
		}

		[System.Serializable]
		private class Wrapper<T>
		{
			public T[] Items;
		}
	}
}
