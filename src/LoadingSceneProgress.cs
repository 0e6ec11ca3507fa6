/// <summary>
/// How far a scene (or view) being loaded has come, from 0 to 1; the loader sets it and
/// Win_Loading shows it.
/// </summary>
public class LoadingSceneProgress
{
    public float progress;

    public bool isDone
    {
        get { return progress >= 1f; }
    }
}
