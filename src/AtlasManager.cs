using UnityEngine;

/// <summary>
/// Loads a sprite of an atlas: the sprite of that name under the atlas's folder in Resources.
/// </summary>
public static class AtlasManager
{
    public static Sprite LoadAtlas(string atlas, string sprite)
    {
        return Resources.Load<Sprite>(atlas + "/" + sprite);
    }
}
