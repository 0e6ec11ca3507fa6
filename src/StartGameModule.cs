/// <summary>
/// Starts the game: the windows left open are closed and the level m_UserInfo.stage is played.
/// </summary>
public class StartGameModule
{
    public void Show()
    {
        WindowManager.Instance.CloseAll();
        SceneEntry.instance.GetGameLogic().StartLevel(GameManager.Instance.m_UserInfo.stage);
    }
}
