using System.Collections.Generic;

/// <summary>
/// The game's state variables by persistence and name; one never set reads as its default.
/// </summary>
public static class StateDataManager
{
	private static readonly Dictionary<string, object> variables = new Dictionary<string, object>();

	public static T GetVariable<T>(GamePersist persist, string name, T defaultValue)
	{
		object value;
		return variables.TryGetValue(persist + "/" + name, out value) ? (T)value : defaultValue;
	}
}
