namespace Common
{
    /// <summary>
    /// A window: a view that WindowManager opens from its prefab (OnOpen with the opener's
    /// parameter) and closes (OnClose); while it is the window opened last it gets
    /// OnCurrentWindowUpdate every frame.
    /// </summary>
    public class WindowBase : ViewBase
    {
        public virtual void OnCurrentWindowUpdate(float deltaTime)
        {
        }

        public void Close()
        {
            WindowManager.Instance.Close(this);
        }
    }
}
