using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FailureCineTests : GameTest
{
    /// <summary>A replay file whose frames move the ball along x, a metre a frame, to x = end metres.</summary>
    static string Cine(int end)
    {
        int step = end > 0 ? 1 : -1;
        var frames = Enumerable.Range(1, System.Math.Abs(end)).Select(i =>
            "{\"Frm\":" + i + ",\"FuncId\":1,\"Param\":{\"ObjId\":0,\"PlayerId\":1},\"ServantStates\":[" + i * step * 1000 + ",0,0]}");
        return "{\"LocalData\":[{\"Data\":{\"Frames\":[" + string.Join(",", frames) + "]}}]}";
    }

    /// <summary>Opens the viewer as the debug scene does, with these files in ./Replay/.</summary>
    Dropdown OpenViewer(params (string name, string text)[] files)
    {
        Directory.CreateDirectory(Path.Combine(dataDir, "Replay"));
        foreach (var file in files)
            File.WriteAllText(Path.Combine(dataDir, "Replay", file.name), file.text);
        string cwd = Directory.GetCurrentDirectory();
        Directory.SetCurrentDirectory(dataDir);
        try { Object.Instantiate(Resources.Load<GameObject>("TestFailureCine")); }
        finally { Directory.SetCurrentDirectory(cwd); }
        EngineHost.RunFrames(2);
        return Find("_replayList").GetComponent<Dropdown>();
    }

    static void Choose(Dropdown list, string name)
    {
        list.value = list.options.FindIndex(o => o.text == name);
        EngineHost.RunFrame();
    }

    [Fact]
    public void PlayingAChosenFileShowsItsFramesOnTheMatchView()
    {
        // right.json's entry gives its header and ends on a start message: each frame keeps its own kind.
        string right = Cine(20).Replace("]}}]}", ",{\"Frm\":21,\"FuncId\":0,\"Param\":{\"ObjId\":0,\"PlayerId\":1},\"ServantStates\":[0,0,0]}]},\"FrameHeader\":{\"MsgId\":1}}]}");
        var list = OpenViewer(("right.json", right), ("left.json", Cine(-10)));
        Assert.Equal(new[] { "left.json", "right.json" }, list.options.Select(o => o.text).OrderBy(t => t));

        // The second option first, so that each choice changes the dropdown's value.
        foreach (string name in list.options.Select(o => o.text).Reverse().ToList())
        {
            Choose(list, name);
            Tap("playLocalCine");
            EngineHost.RunFrames(5);
            Assert.InRange(System.Math.Abs(Ball.x), 3f, 7f);
            EngineHost.RunSeconds(1f);
            Assert.Equal(name == "right.json" ? 20f : -10f, Ball.x, 3);
            Assert.Equal(Ball.x, Camera.main.transform.position.x, 3);
        }
    }

    [Fact]
    public void AFileThatIsNotJsonIsRefusedWithItsErrorAndTheFileLoadedBeforeIsUnloaded()
    {
        var list = OpenViewer(("bad.json", "{\"LocalData\": ["), ("good.json", Cine(12)));

        Choose(list, "bad.json");
        Tap("playLocalCine");
        EngineHost.RunSeconds(1f);
        Assert.Equal(0f, Ball.x);

        Choose(list, "good.json");
        Choose(list, "bad.json");
        Tap("playLocalCine");
        EngineHost.RunSeconds(1f);
        Assert.Equal(0f, Ball.x);

        Choose(list, "good.json");
        Tap("playLocalCine");
        EngineHost.RunSeconds(1f);
        Assert.Equal(12f, Ball.x, 3);

        // A second play of the same file plays it again from its start.
        Tap("playLocalCine");
        EngineHost.RunFrames(3);
        Assert.InRange(Ball.x, 1f, 4f);
    }

    [Fact]
    public void ClearStopsThePlayingFile()
    {
        var list = OpenViewer(("a.json", Cine(30)), ("b.json", Cine(30)));
        Choose(list, list.options[1].text);
        Tap("playLocalCine");
        EngineHost.RunFrames(5);
        Tap("clearLocalCine");
        float stopped = Ball.x;
        EngineHost.RunSeconds(1.5f);
        Assert.InRange(stopped, 3f, 7f);
        Assert.Equal(stopped, Ball.x);
    }
}
