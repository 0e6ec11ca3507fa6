/// <summary>
/// A text of the interface: its key and its words.
/// </summary>
public class StaticUIString
{
    public string key;
    public string text;
}
