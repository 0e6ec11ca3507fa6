/// <summary>
/// PlayerPrefs keys shared between scripts.
/// </summary>
public static class DataKey
{
    public const string cartoonMode = "cartoonMode";
}
