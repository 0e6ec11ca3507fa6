using Common;
using UnityEngine;
using System.Collections.Generic;

public class TexturePool : Singleton<TexturePool>
{
    /// <summary>
    /// Maps a string key to its Texture2D, one entry per key.
    /// </summary>
    private Dictionary<string,Texture2D> cache;

    public Texture2D LoadTexture2D(string path)
    {
        return null;
    }

    public void ClearPool()
    {

    }
}
