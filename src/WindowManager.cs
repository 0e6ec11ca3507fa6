using System;
using System.Collections.Generic;
using Common;
using UnityEngine;

/// <summary>
/// Opens windows from their prefabs under Resources (a WindowID name is the prefab's path) and
/// closes them. The window opened last is the current one.
/// </summary>
public class WindowManager : MonoBehaviour
{
    private static WindowManager instance;

    public static WindowManager Instance
    {
        get
        {
            if (instance == null)
                instance = new GameObject("WindowManager").AddComponent<WindowManager>();
            return instance;
        }
    }

    private readonly List<WindowBase> windows = new List<WindowBase>();

    /// <summary>
    /// Creates the window of type T from the prefab, hands it the parameter (OnOpen), then to
    /// onOpen.
    /// </summary>
    public void Open<T>(string prefab, Action<T> onOpen, object parameter = null) where T : WindowBase
    {
        T window = Instantiate(Resources.Load<GameObject>(prefab), transform).GetComponent<T>();
        windows.Add(window);
        window.OnOpen(parameter);
        if (onOpen != null)
            onOpen(window);
    }

    public void Close(WindowBase window)
    {
        windows.Remove(window);
        window.OnClose();
        Destroy(window.gameObject);
    }

    public void CloseAll()
    {
        while (windows.Count > 0)
            Close(windows[windows.Count - 1]);
    }

    private void Update()
    {
        if (windows.Count > 0)
            windows[windows.Count - 1].OnCurrentWindowUpdate(Time.deltaTime);
    }
}
