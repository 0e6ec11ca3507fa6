using UnityEngine;

/// <summary>
/// A local record under a name: its values by key, kept in PlayerPrefs.
/// </summary>
public class DataRecord
{
    private readonly string name;

    public DataRecord(string name)
    {
        this.name = name;
    }

    public bool IsConatainKeyAndValue(string key)
    {
        return !string.IsNullOrEmpty(PlayerPrefs.GetString(name + "." + key, ""));
    }

    public string GetDataValue(string key)
    {
        return PlayerPrefs.GetString(name + "." + key, "");
    }

    public void SetDataValue(string key, object value)
    {
        PlayerPrefs.SetString(name + "." + key, value.ToString());
    }
}
