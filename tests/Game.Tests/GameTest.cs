using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of the tests: each test starts the stand-in clean, with its data folder (PlayerPrefs and
/// the save) in a new temp folder, and reads what the game logs.
/// </summary>
public abstract class GameTest : IDisposable
{
    readonly StringWriter log = new StringWriter();
    readonly TextWriter console = Console.Out;
    protected readonly string dataDir = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("GAME_DATA_DIR", dataDir);
        EngineHost.Restart();
        Console.SetOut(log);
    }

    /// <summary>What the game has logged so far.</summary>
    protected string Log { get { return log.ToString(); } }

    /// <summary>Creates the GameManager as the host does and runs its first frame.</summary>
    protected GameManager StartGame()
    {
        var manager = new GameObject("GameManager").AddComponent<GameManager>();
        EngineHost.RunFrame();
        return manager;
    }

    /// <summary>Starts the game as the host does and plays the next level from the main view's Play button.</summary>
    protected EVROLIN.Match PlayLevel()
    {
        StartGame();
        EngineHost.RunFrame();
        Tap("btnPlay");
        EngineHost.RunFrames(3);
        return UnityEngine.Object.FindObjectsOfType<EVROLIN.Match>().Single();
    }

    /// <summary>Where the match's ball is.</summary>
    protected static Vector3 Ball { get { return Find("ball").transform.position; } }

    /// <summary>The active object of that name, or null.</summary>
    protected static GameObject Find(string name)
    {
        return UnityEngine.Object.FindObjectsOfType<Transform>().Select(t => t.gameObject).FirstOrDefault(g => g.name == name);
    }

    /// <summary>Clicks the Button (or Toggle) on the active object of that name as the host's tap does, then runs one frame.</summary>
    protected static void Tap(string name)
    {
        Find(name).GetComponent<IPointerClickHandler>().OnPointerClick(new PointerEventData());
        EngineHost.RunFrame();
    }

    public void Dispose()
    {
        Console.SetOut(console);
        EngineHost.Restart();
        if (Directory.Exists(dataDir)) Directory.Delete(dataDir, true);
    }
}
