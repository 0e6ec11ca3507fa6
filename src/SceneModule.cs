using Common;

/// <summary>
/// Makes the modules of the scene (what the interface starts, such as the game).
/// </summary>
public class SceneModule : Singleton<SceneModule>
{
    public T CreateModule<T>() where T : new()
    {
        return new T();
    }
}
