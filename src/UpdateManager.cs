using System;
using UnityEngine;

/// <summary>
/// Calls its listener once a frame: a helper that is no MonoBehaviour (ScrollCircleHelper) runs its
/// per-frame work through it. RemoveListener drops the listener.
/// </summary>
public class UpdateManager : MonoBehaviour
{
    private static UpdateManager instance;

    public static UpdateManager Instance
    {
        get
        {
            if (instance == null)
                instance = new GameObject("UpdateManager").AddComponent<UpdateManager>();
            return instance;
        }
    }

    private Action listener;

    public void AddListener(Action action)
    {
        listener = action;
    }

    public void RemoveListener()
    {
        listener = null;
    }

    private void Update()
    {
        if (listener != null)
            listener();
    }
}
