using System;
using Srv;

using Common;
using System.Collections.Generic;

public class AvatarManager : Singleton<AvatarManager>
{
    public void Init()
    {
    }

    /// <summary>
    /// The optional parser receives each row's fields together with the item being filled.
    /// </summary>
    List<T> loadBallConfig<T>(string path, Action<List<String>, T> parser = null) where T : BallInfo, new ()
    {
        return null;
        }

    List<T> LoadSuitConfig<T>(string path, Action<List<String>, T> parser = null) where T : SuitInfo, new ()
    {
        return null;
        }
}
