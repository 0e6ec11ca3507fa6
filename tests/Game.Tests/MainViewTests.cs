/*
 * Drives the cartoon main view through a game host. Each test starts the game and runs one frame
 * so the view exists, then taps buttons by object name or presses keys. It then checks which named
 * objects exist, what PlayerPrefs and the data store hold, and what the log records. Several tests
 * quit the host and reopen the view to check that settings and granted resources come back from
 * storage and are not reapplied.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MainViewTests : GameTest
{
    /// <summary>
    /// Starts the game and runs a single frame before searching, so the view created at start is in
    /// the scene. Single throws if there is no view or more than one, so every caller also checks
    /// that exactly one is open.
    /// </summary>
    CartoonMainView OpenMainView()
    {
        StartGame();
        EngineHost.RunFrame();
        return Object.FindObjectsOfType<CartoonMainView>().Single();
    }

    [Fact]
    public void StartOpensTheMainViewInCartoonMode()
    {
        OpenMainView();

        Assert.True(GameManager.Instance.cartoonMode);
        Assert.Equal(1, PlayerPrefs.GetInt(DataKey.cartoonMode));
        Assert.NotNull(Find("btnSetting"));
        // The settings panel is not present until the button is tapped, so Find must return null
        // here.
        Assert.Null(Find("settingPanel"));
    }

    [Fact]
    public void SettingButtonUnfoldsAndFoldsThePanel()
    {
        OpenMainView();

        Tap("btnSetting");
        Assert.NotNull(Find("settingPanel"));
        Tap("btnSetting");
        Assert.Null(Find("settingPanel"));
    }

    [Fact]
    public void MusicAndVibrateFlipWithTheirIconsAndStayAfterARestart()
    {
        OpenMainView();
        Tap("btnSetting");
        Assert.NotNull(Find("mOn"));

        // Music and vibrate each flip on one tap. Sound is not touched and is later expected to
        // still show sOn.
        Tap("btnMusic");
        Tap("btnVibrate");
        Assert.Null(Find("mOn"));
        Assert.NotNull(Find("mOff"));
        Assert.NotNull(Find("vOff"));

        // Quit followed by OpenMainView acts as a restart, so the icons must come from stored
        // state.
        EngineHost.Quit();
        OpenMainView();
        Tap("btnSetting");
        Assert.NotNull(Find("mOff"));
        Assert.NotNull(Find("vOff"));
        Assert.NotNull(Find("sOn"));

        Tap("btnMusic");
        Assert.NotNull(Find("mOn"));
        // After the second music tap the store reports music 1 and vibrate 0, so the vibrate flip
        // made before the restart is still in place.
        Assert.Equal(1, DataStoreManager.Instance.MusicStatus());
        Assert.Equal(0, DataStoreManager.Instance.VibrateStatus());
    }

    [Fact]
    public void FirstLaunchMarksTheLockerNew()
    {
        // Nothing has started yet, so the key is absent and the first open is what writes 1.
        Assert.False(PlayerPrefs.HasKey("nLocker"));
        OpenMainView();
        Assert.Equal(1, PlayerPrefs.GetInt("nLocker"));
    }

    [Fact]
    public void CarriedOverResourcesAreGrantedOnceAndTheStarShowsThem()
    {
        PlayerPrefs.SetInt("continue_gem", 5);
        PlayerPrefs.SetInt("continue_rocket", 2);
        PlayerPrefs.SetInt("continue_bomb", 3);

        OpenMainView();
        Assert.Equal("5", Find("count").GetComponent<Text>().text);
        Assert.Contains("Add Firstplay gem : 5", Log);

        // After the restart the counts are still 5, 2 and 3, not doubled, and the star still shows
        // 5.
        EngineHost.Quit();
        OpenMainView();
        Assert.Equal(5, DataStoreManager.Instance.GetResource(DataStoreManager.GEM));
        Assert.Equal(2, DataStoreManager.Instance.GetResource(DataStoreManager.ROCKET));
        Assert.Equal(3, DataStoreManager.Instance.GetResource(DataStoreManager.BOMB));
        Assert.Equal("5", Find("count").GetComponent<Text>().text);
    }

    [Fact]
    public void PlayerColourIsNeverNoneNorGrey()
    {
        OpenMainView();
        var prefab = Resources.Load<GameObject>("CartoonMainView");
        // Each pass instantiates another view and gives it a frame before the player colour is
        // checked. Sixty passes give many chances to land on ColorNone or ColorGray.
        for (int i = 0; i < 60; i++)
        {
            Object.Instantiate(prefab);
            EngineHost.RunFrame();
            Assert.NotEqual(PuzzleColor.ColorNone, PlayerManager.Instance.PlayerColor);
            Assert.NotEqual(PuzzleColor.ColorGray, PlayerManager.Instance.PlayerColor);
        }
    }

    [Fact]
    public void EscapeClosesTheMainView()
    {
        OpenMainView();

        // The key press takes effect only when a frame runs, hence the RunFrame before the check.
        EngineHost.PressKey(KeyCode.Escape);
        EngineHost.RunFrame();

        Assert.Empty(Object.FindObjectsOfType<CartoonMainView>());
    }

    [Fact]
    public void HeldEscapeClosesOncePerPress()
    {
        OpenMainView();
        // A second view is created on top of the one opened at start, and only this second view's
        // OnClose is counted.
        var view = Object.Instantiate(Resources.Load<GameObject>("CartoonMainView")).GetComponent<CartoonMainView>();
        int closes = 0;
        view.OnClose += () => closes++;

        // Runs three rounds of press plus frame. The assertions then expect exactly the second
        // view to remain and its OnClose count to be one, not three.
        for (int i = 0; i < 3; i++)
        {
            EngineHost.PressKey(KeyCode.Escape);
            EngineHost.RunFrame();
        }

        Assert.Equal(new[] { view }, Object.FindObjectsOfType<CartoonMainView>());
        Assert.Equal(1, closes);
    }
}
