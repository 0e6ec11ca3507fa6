/*
 * Plays every loaded level in turn by driving the engine through GameConnection messages,
 * collecting one text line per level. StartCheck starts the CheckLevels coroutine, which sends
 * StartMatch for each level and waits on the finished flag. ReceiveMessage, registered in Start,
 * answers the engine's messages on the level in play. It loads the court on MatchCreated, replies
 * to each input request and stores the level's fps. On game over or fail it appends the result and
 * sets finished. currLevel and finished are the state the coroutine and the handler share.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using EVROLIN;
using Common;
using EngineMessages;
using UnityEngine;
using UnityEngine.UI;

public class LevelChecker : MonoBehaviour
{
    private void Start()
    {
        if (!_initialed)
        {
            fpses = new Dictionary<int, SLFps>();
            // From here until OnDestroy removes it, every engine message reaches ReceiveMessage.
            GameConnection.AddListener(ReceiveMessage);
            _initialed = true;
        }
        output = "";
        UpdateOutput();
    }

    private void OnDestroy()
    {
        GameConnection.RemoveListener(ReceiveMessage);
    }

    private void UpdateOutput()
    {
        displayText.text = output;
    }

    /// <summary>
    /// Plays each level on the engine in turn: the engine's kicks are shots at the goal's centre;
    /// each level's result and the frame rate the engine reports are added to the output.
    /// DebuggerHidden keeps the debugger from stepping into this iterator's body.
    /// </summary>
    [DebuggerHidden]
    private IEnumerator CheckLevels()
    {
        List<int> levels = GetAllLevels();
        for (int i = 0; i < levels.Count; i++)
        {
            currLevel = levels[i];
            currentTestText.text = "Level " + currLevel;
            // Reset before sending, so WaitUntil below does not pass at once on the previous
            // level's flag.
            finished = false;
            GameConnection.Default.Send(OpCode.StartMatch, GetMatchConfig(currLevel));
            // Resumes once ReceiveMessage sets finished on ScSlGameOver or ScSlFail.
            yield return new WaitUntil(() => finished);
            // The float cast keeps integer division from giving 0; after 2 of 4 levels the slider
            // reads 0.5.
            slider.value = (i + 1) / (float)levels.Count;
        }
        currentTestText.text = "Done";
    }

    private List<int> GetAllLevels()
    {
        // GameData is initialised and its levels reloaded before the ids are read, so the play
        // order is GetLevels' order.
        GameData.Init();
        GameData.ReloadLevels();
        return GameData.GetLevels().Select(level => level.Id).ToList();
    }

    protected MatchConfig GetMatchConfig(int levelId)
    {
        return new MatchConfig { LevelId = levelId };
    }

    protected void ReceiveMessage(Common.GameMessage message)
    {
        switch (message.OpCode)
        {
            case OpCode.MatchCreated:
                Court.ReadFromLevel(SLLevel.LevelData.GetRootAsLevelData(new Google.FlatBuffers.ByteBuffer(message.MessageFrame.Messages[0].Data)));
                break;
            case OpCode.ScSlWaitInput:
                haveInput = true;
                SlInput wait = SlInput.Parser.ParseFrom(message.MessageFrame.Messages[0].Data);
                // The reply echoes the request's InputId and PlayerId.
                GameConnection.Default.Send(OpCode.CsSlInput, new SlInput { InputId = wait.InputId, PlayerId = wait.PlayerId, DestX = Court.pitchHalfW });
                break;
            case OpCode.ScSlFps:
                // Each fps message overwrites the last, so the value kept is the latest for the
                // level.
                fpses[currLevel] = SLFps.Parse(message.MessageFrame.Messages[0].Data);
                break;
            case OpCode.ScSlGameOver:
            case OpCode.ScSlFail:
                // Needs an fps message for this level to have arrived first; a line reads like
                // "Level 3: Win, 59.8 fps".
                output += string.Format("Level {0}: {1}, {2:F1} fps\n", currLevel, message.OpCode == OpCode.ScSlGameOver ? "Win" : "Lose", fpses[currLevel].Fps);
                UpdateOutput();
                finished = true;
                break;
        }
    }

    public void StartCheck(bool profile)
    {
        this.profile = profile;
        StartCoroutine(CheckLevels());
    }

    private bool profile;

    public RectTransform content;

    public Text displayText;

    public Text currentTestText;

    public Slider slider;

    private bool finished;

    private bool haveInput;

    public GameObject profilerButtnon;

    private Dictionary<int, SLFps> fpses;

    private string output;

    private int currLevel;

    private bool _initialed;
}
