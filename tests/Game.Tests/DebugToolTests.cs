using System.Linq;
using Common;
using EVROLIN;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DebugToolTests : GameTest
{
    [Fact]
    public void DisplayFpsShowsFramesOverTimeEachSecond()
    {
        var fps = new GameObject("fps", typeof(Text));
        fps.AddComponent<DisplayFPS>();
        EngineHost.RunSeconds(0.5f);
        Assert.Equal("", fps.GetComponent<Text>().text);

        EngineHost.RunSeconds(1f);
        Assert.Equal("FPS: 30", fps.GetComponent<Text>().text);
    }

    [Fact]
    public void CheckResourceStepsThroughTheLoadedTexturesAndLogsThemFromItsButtons()
    {
        Resources.Load<Texture>("CheckResourceTest/grass");
        Resources.Load<Texture>("CheckResourceTest/sky");
        int count = Resources.FindObjectsOfTypeAll<Texture>().Length;
        new GameObject("check").AddComponent<CheckResource>();
        EngineHost.RunFrame();
        Assert.Equal(new[] { "[Memory]", "[Next]", "[Objects]" }, EngineHost.GUIControls);

        for (int i = 0; i <= count; i++)
        {
            Assert.True(EngineHost.ClickGUI("Next"));
            EngineHost.RunFrame();
        }
        Assert.Contains(string.Format("0/{0} ", count), EngineHost.GUIControls[3]);
        Assert.StartsWith("<", EngineHost.GUIControls[4]);

        EngineHost.ClickGUI("Memory");
        EngineHost.RunFrame();
        Assert.Contains("Texture: " + count + " loaded", Log);
        Assert.Contains("CheckResourceTest/sky", Log);
        Assert.False(EngineHost.ClickGUI("Missing"));
    }

    [Fact]
    public void PlayerDebugInfoHidesItsLabelAndShowsTheProperty()
    {
        var player = new GameObject("player");
        var info = new GameObject("playerInfo");
        info.transform.SetParent(player.transform);
        var label = new GameObject("average_property", typeof(TextMesh));
        label.transform.SetParent(info.transform);

        var debugInfo = player.AddComponent<PlayerDebugInfo2>();
        debugInfo.SetProperty(0.123456f);

        Assert.False(info.activeSelf);
        Assert.Equal("0.12346", label.GetComponent<TextMesh>().text);
    }

    [Fact]
    public void TheMatchViewsLevelReviewKeepsTheLikeAndTheCommentOfTheLevelAndAsksOnce()
    {
        PlayLevel();
        Assert.NotNull(Find("_like"));
        Assert.Null(Find("_comment"));

        // An empty comment is not kept.
        Tap("_commentBtn");
        Assert.Null(Find("_commentBtn"));
        var comment = Find("_comment").GetComponent<InputField>();
        comment.onEndEdit.Invoke("");
        Assert.False(PlayerPrefs.HasKey("LevelReview_Comment_1"));
        Tap("_commentBtn");
        comment.onEndEdit.Invoke("Too hard");
        Assert.Equal("Too hard", PlayerPrefs.GetString("LevelReview_Comment_1"));
        Assert.Null(Find("_comment"));

        Tap("_diss");
        Assert.Equal(-1, PlayerPrefs.GetInt("LevelReview_Like_1"));
        Assert.Null(Find("_like"));
        Assert.Null(Find("_diss"));
        Assert.Contains("Level 1 review: dislike", Log);

        EngineHost.Quit();
        PlayLevel();
        Assert.Null(Find("_like"));
    }

    [Fact]
    public void LoadingWindowFollowsTheProgressAndClosesWhenDone()
    {
        var progress = new LoadingSceneProgress();
        WindowManager.Instance.Open<Win_Loading>(WindowID.Win_Loading, window => window.loadingProgress = progress);
        EngineHost.RunFrame();
        Assert.Equal(0f, Find("slider").GetComponent<Slider>().value);

        progress.progress = 0.5f;
        EngineHost.RunFrame();
        Assert.Equal(0.5f, Find("slider").GetComponent<Slider>().value);

        progress.progress = 1f;
        EngineHost.RunFrames(2);
        Assert.Empty(Object.FindObjectsOfType<Win_Loading>());
    }

    [Fact]
    public void LevelCheckerPlaysEveryLevelOnTheEngineAndShowsEachResultAndFrameRate()
    {
        var checker = Object.Instantiate(Resources.Load<GameObject>("LevelChecker"));
        EngineHost.RunFrame();
        Tap("btnCheck");
        EngineHost.RunSeconds(12f);

        string[] lines = checker.transform.Find("content/displayText").GetComponent<Text>().text.Split('\n', System.StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(GameData.GetLevels().Select(l => "Level " + l.Id + ": Win, 30.0 fps"), lines);
        Assert.Equal(1f, checker.GetComponentInChildren<Slider>().value);
    }
}
