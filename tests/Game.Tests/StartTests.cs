/*
 * Starts the game, lets three frames run, and checks that one GameManager is exposed as both
 * Instance and g_gameManager and logged its start exactly once.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void GameManagerStartsOnceAndIsReachableUnderBothNames()
    {
        var manager = StartGame();
        EngineHost.RunFrames(3);

        Assert.Same(manager, GameManager.Instance);
        Assert.Same(manager, GameManager.g_gameManager);
        Assert.Single(Regex.Matches(Log, "GameManager started"));
    }
}
