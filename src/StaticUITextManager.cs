using System.Collections.Generic;
using Common;
using EVROLIN;

/// <summary>
/// The texts of the interface by key, from the table CSV/StaticUIString (Id, Contents); a key
/// missing from it reads as itself.
/// </summary>
public class StaticUITextManager : Singleton<StaticUITextManager>
{
    private Dictionary<string, string> texts;

    public string GetString(string key)
    {
        if (texts == null)
        {
            texts = new Dictionary<string, string>();
            foreach (List<string> row in CsvHelper.Load("CSV/StaticUIString", 1).Rows)
                texts[row[0]] = row[1];
        }
        string text;
        return texts.TryGetValue(key, out text) ? text : key;
    }

    public StaticUIString GetStaticUIString(string key)
    {
        return new StaticUIString { key = key, text = GetString(key) };
    }
}
