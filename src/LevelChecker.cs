using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Common;
using EngineMessages;
using UnityEngine;
using UnityEngine.UI;

public class LevelChecker : MonoBehaviour
{
    private void Start()
    {
    }

    private void UpdateOutput()
    {
    }

    /// <summary>
    /// DebuggerHidden keeps the debugger from stepping into this iterator's body.
    /// </summary>
    [DebuggerHidden]
    private IEnumerator CheckLevels()
    {
        return null;
    }

    private List<int> GetAllLevels()
    {
        return null;
    }

    /// <summary>
    /// Protected so subclasses can reuse or replace how a level's MatchConfig is obtained.
    /// </summary>
    protected MatchConfig GetMatchConfig(int levelId)
    {
        return null;
    }

    protected void ReceiveMessage(Common.GameMessage message)
    {
    }

    public void StartCheck(bool profile)
    {
    }

    private bool profile;

    public RectTransform content;

    public Text displayText;

    public Text currentTestText;

    public Slider slider;

    private bool finished;

    private bool haveInput;

    public GameObject profilerButtnon;

    /// <summary>
    /// Keyed by level id, so each level holds one SLFps entry and a repeated id overwrites the
    /// earlier one.
    /// </summary>
    private Dictionary<int, SLFps> fpses;

    private string output;

    private int currLevel;

    private bool _initialed;
}
