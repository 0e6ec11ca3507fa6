using System;
using Common;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The window that opens a treasure chest: its button runs the opener's handler, then closes it.
/// keycount is the number of keys a chest takes.
/// </summary>
public class TreasureUnlockWindow : WindowBase
{
    public static string Prefab = "TreasureUnlockWindow";
    public const int keycount = 3;

    [SerializeField] private Button btnOpen;
    private Action handler;

    public void SetButtonHandler(Action handler)
    {
        this.handler = handler;
    }

    private void Start()
    {
        btnOpen.onClick.AddListener(() =>
        {
            if (handler != null)
                handler();
            Close();
        });
    }
}
