/*
 * Hands out Texture2D assets loaded from Resources by path and caches them in a lazily created
 * dictionary on a singleton. Repeated requests return the cached instance until ClearPool empties
 * the cache.
 */
using Common;
using UnityEngine;
using System.Collections.Generic;

public class TexturePool : Singleton<TexturePool>
{
    private Dictionary<string,Texture2D> cache;

    public Texture2D LoadTexture2D(string path)
    {
        if (cache == null) cache = new Dictionary<string, Texture2D>();
        Texture2D texture;
        if (!cache.TryGetValue(path, out texture))
        {
            texture = Resources.Load<Texture2D>(path);
            // A null result from a missing asset is cached too, so that path is not loaded again
            // until ClearPool.
            cache[path] = texture;
        }
        return texture;
    }

    public void ClearPool()
    {
        if (cache != null) cache.Clear();
    }
}
