using Common;
using UnityEngine;

/// <summary>
/// Closes the interface's windows by their type.
/// </summary>
public class UIManager : Singleton<UIManager>
{
    /// <summary>Removes every window of type T still in the scene.</summary>
    public void CloseUI<T>() where T : Component
    {
        foreach (T window in Object.FindObjectsOfType<T>())
            Object.Destroy(window.gameObject);
    }
}
