/*
 * Opens windows and checks how they close. A Win_MessageBox opened through WindowManager reports
 * true for confirm and false for cancel through OnCloseEvent, and is then gone. A WindowCloseSelf
 * window closes on its button or on Escape, but ignores an Escape pressed right after opening.
 */
using System.Collections.Generic;
using Common;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class WindowTests : GameTest
{
    List<bool> OpenMessageBox()
    {
        var results = new List<bool>();
        var parameter = new Win_MessageBox.Parameter { Title = "Quit?", Content = "Leave the game?", ConfirmText = "Yes", CancelText = "No" };
        // The init callback wires OnCloseEvent so each close result is appended to the list; one
        // frame lets the window show its parameter.
        WindowManager.Instance.Open<Win_MessageBox>(WindowID.Win_MessageBox, box => box.OnCloseEvent = results.Add, parameter);
        EngineHost.RunFrame();
        return results;
    }

    [Fact]
    public void MessageBoxShowsItsParameterAndConfirmClosesItWithTrue()
    {
        var results = OpenMessageBox();
        Assert.Equal("Quit?", Find("titleText").GetComponent<Text>().text);
        Assert.Equal("Leave the game?", Find("contentText").GetComponent<Text>().text);
        Assert.Equal("Yes", Find("confirmBtn").GetComponentInChildren<Text>().text);

        Tap("confirmBtn");

        Assert.Equal(new[] { true }, results);
        Assert.Empty(Object.FindObjectsOfType<Win_MessageBox>());
    }

    [Fact]
    public void MessageBoxCancelClosesItWithFalse()
    {
        var results = OpenMessageBox();

        Tap("cancelBtn");

        Assert.Equal(new[] { false }, results);
        Assert.Empty(Object.FindObjectsOfType<Win_MessageBox>());
    }

    /// <summary>A window with WindowCloseSelf and its close button, as a prefab would make it.</summary>
    static GameObject OpenClosableWindow()
    {
        var template = new GameObject("Win_Closable");
        // The template stays inactive so its components wake only on the clone, once that is
        // activated.
        template.SetActive(false);
        template.AddComponent<WindowBase>();
        template.AddComponent<GraphicRaycaster>();
        template.AddComponent<WindowCloseSelf>();
        new GameObject("closeBtn", typeof(Button)).transform.SetParent(template.transform);
        var window = Object.Instantiate(template);
        window.SetActive(true);
        EngineHost.RunFrame();
        return window;
    }

    [Fact]
    public void WindowCloseSelfClosesOnItsButton()
    {
        var window = OpenClosableWindow();
        Tap("closeBtn");
        // Unity objects compare false once destroyed, so this checks the window was removed.
        Assert.False(window);
    }

    [Fact]
    public void WindowCloseSelfTakesTheBackKeyOnceShownAWhile()
    {
        var window = OpenClosableWindow();
        EngineHost.PressKey(KeyCode.Escape);
        EngineHost.RunFrame();
        // The first Escape comes within a frame of opening and is ignored; after another 0.2 s it
        // closes the window.
        Assert.True(window);

        EngineHost.RunSeconds(0.2f);
        EngineHost.PressKey(KeyCode.Escape);
        EngineHost.RunFrame();
        Assert.False(window);
    }
}
