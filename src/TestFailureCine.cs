/*
 * Replays recorded match frames in a replay-mode Match and stages a camera and trail effect once
 * the match phase reaches Failed. Files in the working directory's Replay folder are listed in a
 * dropdown, and choosing one parses it into localData. The play buttons turn its frames into a
 * FrameDetail list that starts with a start frame and is handed to match.Play. Messages raised by
 * the match come back through ReceiveMessage: frame messages join _frameBuffer, and the rest wait
 * in gameMsgBuffer until ConsumeMessageBuffer moves them across. Update drives a three-step state
 * machine in viewStep that drains _frameBuffer at 0.01 s per frame and then runs the failure
 * camera and trail step.
 */
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using System;
using System.IO;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using Common;
using DG.Tweening;
using Google.Protobuf;
using EngineMessages;

using SLLevel;

#pragma warning disable 618,612
public class TestFailureCine : MonoBehaviour
{
    [SerializeField]
    private GameObject panel;

    [SerializeField]
    private UnityEngine.UI.InputField accountId;

    [SerializeField]
    private UnityEngine.UI.InputField levelId;

    [SerializeField]
    private UnityEngine.UI.Button queryCine;

    [SerializeField]
    private UnityEngine.UI.Text currentAccountId;

    [SerializeField]
    private UnityEngine.UI.Text currentLevelId;

    [SerializeField]
    private UnityEngine.UI.Text currentCines;

    [SerializeField]
    private UnityEngine.UI.Dropdown cineList;

    [SerializeField]
    private UnityEngine.UI.Button viewCine;

    [SerializeField]
    private UnityEngine.UI.Button executeCine;

    [SerializeField]
    private UnityEngine.UI.Button nextCine;

    /// <summary>
    /// Set up as a replay in Awake; it receives every frame list built here through Play and sends
    /// its game messages back to ReceiveMessage.
    /// </summary>
    [SerializeField]
    private EVROLIN.Match match;

    [SerializeField]
    private CineCamera cineCamera;

    [SerializeField]
    private Camera uiCamera;

    [SerializeField]
    private TrailRenderer trail;

    [SerializeField]
    private Button clearLocalCine;
    [SerializeField]
    private Button playLocalCine;
    [SerializeField]
    private Dropdown _replayList;


    /// <summary>
    /// Set by OnViewCine to the index of the chosen cine's last frame, for example 9 for a cine of
    /// 10 frames.
    /// </summary>
    private int currentCineOffset = 0;

    /// <summary>
    /// The parsed replay file; null until OnReplaySelected succeeds, and null again after a failed
    /// load.
    /// </summary>
    private SLLevel.CineData? localData;

    /// <summary>
    /// File name and full path of each file in the Replay folder, in the same order as the dropdown
    /// options, so the dropdown value indexes this list directly.
    /// </summary>
    private List<KeyValuePair<string, string>> _fileListInDir;

    #region Code from GameView

    private int viewStep = 0;
    private Dictionary<OpCode, Type> messageCodeToType;
    /// <summary>
    /// Positions the trail is tweened through in the third Update step.
    /// </summary>
    private List<Vector2> traceList;
    /// <summary>
    /// Frames queued for playback, shown and removed from the front, one per FrameDt of elapsed
    /// time.
    /// </summary>
    protected LinkedList<FrameDetail> _frameBuffer = new LinkedList<FrameDetail>();
    private const float FrameDt = 0.01f;
    /// <summary>
    /// Playback time owed: Update adds the frame delta and subtracts FrameDt for each frame shown,
    /// so a positive value means frames are still due.
    /// </summary>
    protected float gameTime = 0;

    private int FrameCount = 0;
    /// <summary>
    /// The last successfully parsed input of a frame message; it is cleared before each parse
    /// attempt.
    /// </summary>
    private InputData eventList;
    private int currentTrace = 0;

    public const int REQUEST_DATA_MAX = 2;
    public const int BUFFER_MAX_COUNT = 40;
    /// <summary>
    /// Non-frame messages held back until ConsumeMessageBuffer or LateConsumeMessageBuffer forwards
    /// them to _frameBuffer.
    /// </summary>
    private List<BufferMessage> gameMsgBuffer = new List<BufferMessage>();
    private List<BufferMessage> lateGameMsgBuffer = new List<BufferMessage>();

    #endregion

    #region Unity life cycle

    private void Awake ()
    {
        trail.transform.position = new Vector3(-10, -10, 0);
        match.IsReplay = true;
        // From here on, every message the match raises goes through ReceiveMessage, which fills
        // the buffers that Update consumes.
        match.InitGameEventHandler(ReceiveMessage);
        match.ShowBall = true;
        match.UseServantIcon = true;
        match.FadeEffect = false;
        panel.SetActive(false);
        uiCamera.transform.position = new Vector3(16.38f, -7.3f, -100);

        // Each named child must exist under the match, because Find returns null otherwise and
        // reading gameObject then throws.
        Transform ts = match.GetComponent<Transform>();
        ts.Find("SkillSetLeft").gameObject.SetActive(false);
        ts.Find("SkillSetRight").gameObject.SetActive(false);
        ts.Find("FinalEvent").gameObject.SetActive(false);
        ts.Find("PasueMask").gameObject.SetActive(false);
        ts.Find("PasueTitle").gameObject.SetActive(false);
        clearLocalCine.onClick.AddListener(new UnityEngine.Events.UnityAction(OnStart));
        playLocalCine.onClick.AddListener(new UnityEngine.Events.UnityAction(OnPlayLocal));

        // the dropdown for the list of replays available to view
        _replayList.ClearOptions();
        // The path ends in a slash because getFileListFromFolder appends file names directly;
        // GetFiles throws if the folder does not exist.
        _fileListInDir = getFileListFromFolder(Environment.CurrentDirectory + "/Replay/");
        List<Dropdown.OptionData> itemsToAdd = new List<Dropdown.OptionData>();
        foreach (var replay in _fileListInDir)
        {
            itemsToAdd.Add(new Dropdown.OptionData(replay.Key));
        }
        _replayList.AddOptions(itemsToAdd);
        // Picking an option only loads that file into localData; playback waits for the play
        // button.
        _replayList.onValueChanged.AddListener(delegate { OnReplaySelected(); });

    }

    void Start ()
    {
        OnStart();
    }
    /// <summary>
    /// Resets the match and plays a list holding only a SERVER_START_MSG frame, with alpha 1 making
    /// the match's CanvasGroup fully visible and no recorded frames queued.
    /// </summary>
    private void OnStart ()
    {
        match.ClearGameBuffer(true);

        match.GetComponent<CanvasGroup>().alpha = 1;
        LinkedList<FrameDetail> fb = new LinkedList<FrameDetail>();
        FrameDetail playerReadyFd = new FrameDetail();
        playerReadyFd.FrameHeader = new FrameHeader();
        playerReadyFd.FrameHeader.MsgId = (int)ServerMessageType.SERVER_START_MSG;
        fb.AddLast(playerReadyFd);
        match.Play(fb);
    }
    /// <summary>
    /// This only runs after OnReplaySelected has loaded a file. It plays the file's first entry,
    /// with the start frame first.
    /// </summary>
    private void OnPlayLocal ()
    {
        if (localData != null)
        {
            // Only the first entry of the loaded file is played, whatever the dropdown shows.
            CineData? cine = (CineData)(localData?.LocalData[0].Data);
            if (cine == null) return;

            match.ClearGameBuffer(false);
            match.GetComponent<CanvasGroup>().alpha = 1;
            LinkedList<FrameDetail> fb = new LinkedList<FrameDetail>();
            FrameDetail playerReadyFd = new FrameDetail();
            playerReadyFd.FrameHeader = new FrameHeader();
            playerReadyFd.FrameHeader.MsgId = (int)ServerMessageType.SERVER_START_MSG;
            fb.AddLast(playerReadyFd);
            // Same conversion as StartCine: each recorded frame becomes a FrameDetail, kept in
            // recorded order behind the start frame.
            foreach (var frame in cine.Value.Frames)
            {
                FrameHeader header = new FrameHeader();
                header.FrameId = frame.Frm;
                header.MsgId = frame.FuncId;
                header.ObjId = (short)frame.Param.ObjId;
                header.PlayerId = frame.Param.PlayerId;
                FrameDetail newFd = new FrameDetail();
                newFd.FrameHeader = header;
                newFd.FrameServantStates = BaseMessageHandler.ProtoMessageToByte(frame.ServantStates);
                if (frame.RelStates != null)
                {
                    var relStatesBytes = BaseMessageHandler.ProtoMessageToByte(frame.RelStates);
                    newFd.FrameCollisionInfo = new List<byte[]> { relStatesBytes };
                }

                newFd.FrameAngerMana = frame.ManaAnger;
                fb.AddLast(newFd);
            }
            match.Play(fb);
        }

    }
    /// <summary>
    /// Lists only the files directly inside path, each paired as (name, path + name), so path must
    /// end with a separator for the full path to be valid.
    /// </summary>
    List<KeyValuePair<string, string>> getFileListFromFolder(string path)
    {
        DirectoryInfo d = new DirectoryInfo(path);
        var itemsToAdd = new List<KeyValuePair<string, string>>();
        FileInfo[] fileInfos = d.GetFiles();
        foreach (var fileInfo in fileInfos)
        {
            itemsToAdd.Add(new KeyValuePair<string, string>(fileInfo.Name, path + fileInfo.Name));
        }
        return itemsToAdd;
    }

    /// <summary>
    /// A read or parse failure is logged and unloads what was loaded before.
    /// </summary>
    public void OnReplaySelected()
    {
        // The dropdown index is used as it stands, which relies on _fileListInDir keeping the
        // option order set in Awake.
        var selectedReplay = _fileListInDir[_replayList.value].Value;
        try
        {
            // LitJson maps the whole file onto a CineData, and on success the previous replay is
            // replaced.
            localData = LitJson.JsonMapper.ToObject<CineData>(File.ReadAllText(selectedReplay));
        }
        catch (Exception e)
        {
            localData = null;
            Debug.LogError("Replay " + Path.GetFileName(selectedReplay) + " not loaded: " + e.Message);
        }
    }
    /// <summary>
    /// Both text fields must hold unsigned integers, otherwise uint.Parse throws before anything
    /// loads; the replay itself comes from a fixed path relative to the working directory.
    /// </summary>
    private void OnQueryList()//query cine replay
    {
        uint heroid = uint.Parse(currentAccountId.text);
        uint levelid = uint.Parse(currentLevelId.text);

        localData = LitJson.JsonMapper.ToObject<CineData>(File.ReadAllText(@"Assets/ProtoFile/20009-5.txt"));
    }

    private void OnViewCine()
    {
        // Here the dropdown value indexes entries inside the loaded file, not the file list.
        SLLevel.CineData? cineData = (SLLevel.CineData?)(localData?.LocalData[_replayList.value].Data);

        if (cineData != null)
        {
            currentCineOffset = cineData.Value.Frames.Count - 1;
            StartCine(-1, cineData.Value);
        }
    }

    /// <summary>
    /// Builds the playback list for one cine, a SERVER_START_MSG frame first and then one
    /// FrameDetail per recorded frame in order, and hands it to match.Play.
    /// </summary>
    private void StartCine(int levelId, SLLevel.CineData cineData)
    {
        match.ClearGameBuffer(false);
        match.GetComponent<CanvasGroup>().alpha = 1;
        LinkedList<FrameDetail> fb = new LinkedList<FrameDetail>();
        FrameDetail playerReadyFd = new FrameDetail();
        playerReadyFd.FrameHeader = new FrameHeader();
        playerReadyFd.FrameHeader.MsgId = (int)ServerMessageType.SERVER_START_MSG;
        fb.AddLast(playerReadyFd);
        foreach (var frame in cineData.Frames)
        {
            FrameHeader header = new FrameHeader();
            header.FrameId = frame.Frm;
            // The frame's FuncId travels in MsgId, the same field that the start frame and
            // ReceiveMessage use.
            header.MsgId = frame.FuncId;
            header.ObjId = (short)frame.Param.ObjId;
            header.PlayerId = frame.Param.PlayerId;
            FrameDetail newFd = new FrameDetail();
            newFd.FrameHeader = header;
            // Servant states go across as serialized bytes, and ConsumeMessage reads such bytes
            // back as consecutive ints.
            newFd.FrameServantStates = BaseMessageHandler.ProtoMessageToByte(frame.ServantStates);
            // Collision info is set only when the frame has related states, and then as a
            // one-element list.
            if (frame.RelStates != null)
            {
                var relStatesBytes = BaseMessageHandler.ProtoMessageToByte(frame.RelStates);
                newFd.FrameCollisionInfo = new List<byte[]> { relStatesBytes };
            }

            newFd.FrameAngerMana = frame.ManaAnger;
            fb.AddLast(newFd);
        }
        match.Play(fb);
    }

    IEnumerator HidePanel()
    {
        yield return new WaitForSeconds(3f);
        panel.SetActive(false);
    }

    #region Referred from GameView

    protected void ReceiveServerMessage(Common.GameMessage message)
    {
        // Append order is playback order, since Update always takes the first node.
        _frameBuffer.AddLast(message.MessageFrame);
    }

    /// <summary>
    /// Routes match messages: SERVER_FRAME_MSG frames go straight to _frameBuffer after their input
    /// is logged, and every other message, including one with no frame, waits in gameMsgBuffer.
    /// </summary>
    protected void ReceiveMessage(Common.GameMessage message)
    {
        if (message.MessageFrame != null &&
            message.MessageFrame.FrameHeader.MsgId == (int)ServerMessageType.SERVER_FRAME_MSG)
        {
            if (message.MessageFrame.FrameInput != null)
            {
                // Cleared first, so a failed parse leaves an empty event list rather than the
                // previous frame's events.
                eventList.EventList.Clear();
                try
                {
                    var inputData = InputData.Parser.ParseFrom(message.MessageFrame.FrameInput);
                    if (inputData != null)
                    {
                        eventList = inputData;
                        for (int i = 0; i < eventList.EventList.Count; i++)
                        {
                            DBug.Log(DBug.TEST, "(Server_aaa) Frame:" +
                                                message.MessageFrame.FrameHeader.FrameId + " OBJ: " +
                                                eventList.EventList[i].ObjectId + " OPT MSG: " +
                                                eventList.EventList[i].Message);
                        }
                    }
                }
                catch (Exception e)
                {
                    DBug.LogError(DBug.TEST, "Error parsing event lif");
                }
            }

            // The input bytes are replaced with a single zero byte before queuing, so the queued
            // frame no longer carries the recorded input.
            message.MessageFrame.FrameInput = new byte[] { 0 };
            ReceiveServerMessage(message);

        }
        else
        {
            BufferMessage bufferMessage = new BufferMessage();
            bufferMessage.Message = message;
            bufferMessage.IsHandled = false;
            gameMsgBuffer.Add(bufferMessage);
        }
    }

    /// <summary>
    /// Decodes a frame's servant-state bytes as consecutive 4-byte ints and logs them; start frames
    /// are skipped.
    /// </summary>
    private void ConsumeMessage (OpCode code, object message)
    {
        GameMessage gameMessage = (GameMessage)message;
        var (_, messageFrame) = gameMessage;
        if (messageFrame.FuncId == (int)ServerMessageType.SERVER_START_MSG)
        {
        }
        else if (messageFrame.FrameServantStates != null)
        {
            // A 12-byte array gives 3 ints, and trailing bytes short of a full int are dropped by
            // the integer division.
            int[] result = new int[messageFrame.FrameServantStates.Length / sizeof(int)];
            uint pos = 0;
            for (int i = 0; i < result.Length; i++)
            {
                // pos is passed by reference, so each read can move it on to the next int.
                result[i] = (int)messageFrame.FrameServantStates.BytesToStruct<HG.Common.CompatibleTypes.Int4>(ref pos);
                switch (i)
                {
                    case 0://hp
                        Debug.Log("HP" + result[i]);
                        break;
                    case 1://anger
                        Debug.Log("Anger" + result[i]);
                        break;
                    case 2://result
                        Debug.Log("Result" + result[i]);
                        break;

                    // For every index past 2, this reads the ints at int slots 75 and 77 (byte
                    // offsets 300 and 308) through its own slotPos, leaving pos untouched, and
                    // only when both the FrameAngerMana and FrameHPOwner lists are non-empty; any
                    // exception from these reads is logged.
                    default:
                        if (messageFrame.FrameAngerMana != null && messageFrame.FrameHPOwner != null && messageFrame.FrameAngerMana.Count > 0 && messageFrame.FrameHPOwner.Count > 0)
                        {
                            try
                            {
                                uint slotPos = 75 * (uint)sizeof(int);
                                int CurrentH = (int)messageFrame.FrameServantStates.BytesToStruct<HG.Common.CompatibleTypes.Int4>(ref slotPos);

                                DBug.LogError(DBug.STAGE, CurrentH + " ");
                                slotPos = 77 * (uint)sizeof(int);
                                int CurrentA = (int)messageFrame.FrameServantStates.BytesToStruct<HG.Common.CompatibleTypes.Int4>(ref slotPos);
                                DBug.LogError(DBug.STAGE, CurrentA + " ");
                            }
                            catch (Exception e)
                            {
                                DBug.LogError(DBug.TEST, "(Fail)hp update" + e.Message);
                            }
                        }
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Step 0 sets gameTime and pulls held messages once the timeline nears CPTime, step 1 feeds
    /// queued frames to the match, and step 2 runs the failure camera and trail effect.
    /// </summary>
    private void Update ()
    {
        switch (viewStep)
        {
            case 0:
                // Reached once the timeline is within one TimeDelta of CPTime: gameTime is set
                // from the checkpoint and held messages move into _frameBuffer, then
                // ClearGameBuffer() sets gameTime back to 0 while keeping the frames.
                if (match.timeline.CurrentTime >= match.CPTime - match.timeline.TimeDelta)
                {
                    gameTime = (float)match.CPTime + match.CPTimeDelta;
                    ConsumeMessageBuffer();
                    ClearGameBuffer();
                }
                else
                {
                    gameTime += Game.DeltaTime;
                }
                if (gameTime >= 0)
                {
                    viewStep = 1;
                }
                break;
            case 1:
                match.timeline.CurrentTime += Game.DeltaTime;
                gameTime += Game.DeltaTime;
                // Shows frames until the owed time is used up: with a 0.025 s delta and gameTime
                // at 0, three frames are shown and gameTime ends at -0.005.
                while (gameTime > 0)
                {
                    // An empty buffer stops frame viewing and the camera trace, and gameTime stays
                    // positive.
                    if (_frameBuffer.Count == 0)
                    {
                        match.StopViewFrame();
                        cineCamera.StopTrace();
                        break;
                    }
                    else
                    {
                        cineCamera.PlanTraceData(_frameBuffer.First.Value, match.timeline.CurrentTime);
                    }
                    match.ShowFrame(_frameBuffer.First.Value, match.timeline.CurrentTime, false);
                    gameTime -= FrameDt;
                    _frameBuffer.RemoveFirst();
                }

                //when failure match
                if (gameTime < 0 && match.currentMatchPhase.Phase == MatchPropCalculator.MatchPhase.Failed)
                {
                    // Step 2 is entered with a fixed camera placement, and nothing here sets
                    // viewStep back to 1.
                    viewStep = 2;
                    cineCamera.transform.localPosition = new Vector3(19.6f, 10.65f, 0);
                    cineCamera.transform.localEulerAngles = new Vector3(0, 0, -20);
                    cineCamera.transform.localScale = new Vector3(0.43f, 0.43f, 1);
                    uiCamera.transform.position = new Vector3(16.38f, -7.3f, -100);
                    uiCamera.GetComponent<UnityEngine.Camera>().depth = 3;
                }
                break;
            case 2:
                // Finds the first trace point the trail is not already within 0.1 of, and tweens
                // the trail there over 0.6 s. Nothing moves once the timeline reaches 5 s.
                for (int i = 0; i < traceList.Count && match.timeline.CurrentTime < 5.0f;)
                {
                    if (Vector2.Distance(trail.transform.position, traceList[i]) < 0.1f)
                    {
                        i++;
                        continue;
                    }
                    trail.transform.DOMove(traceList[i], 0.6f).SetEase(Ease.Linear);
                    break;
                }

                // The timeline keeps advancing here, and this is what eventually reaches the 5 s
                // limit and stops new tweens.
                match.timeline.CurrentTime += Game.DeltaTime;
                break;
        }

    }

    /// <summary>
    /// Runs only when no frames are queued: it forwards held messages up to, but not including, the
    /// first one whose player header ObjId equals match.objectId, or all of them if none matches.
    /// </summary>
    private void ConsumeMessageBuffer ()
    {
        if (_frameBuffer.Count == 0 && gameMsgBuffer.Count > 0)
        {
            int endIndex =
                gameMsgBuffer.FindIndex((msg) => msg.Message.MessageFrame.PlayerFrameHeader.ObjId == match.objectId) -
                1;
            // FindIndex returns -1 when nothing matches, which gives -2 here.
            if (endIndex == -2)
            {
                endIndex = gameMsgBuffer.Count - 1;
            }

            // finalKillOffset stays 0, so it adds nothing to the index arithmetic below.
            int finalKillOffset = 0;
            for (int i = 0; i <= endIndex; ++i)
            {
                if (gameMsgBuffer[i].Message.MessageFrame.FrameHeader.MsgId == (int)ServerMessageType.SERVER_FRAME_MSG)
                {
                    continue;
                }
                LateConsumeMessageBuffer(gameMsgBuffer[i].Message.MessageFrame.PlayerFrameHeader.FrameId);
                ReceiveServerMessage(gameMsgBuffer[i].Message);
            }

            // With 5 messages and endIndex 2, entries 3 and 4 move to slots 0 and 1, and
            // RemoveRange(2, 3) drops the remaining three.
            for (int i = endIndex + 1; i < gameMsgBuffer.Count; ++i)
            {
                gameMsgBuffer[i - endIndex - 1 - finalKillOffset] = gameMsgBuffer[i];
                gameMsgBuffer[i] = null;
            }
            gameMsgBuffer.RemoveRange(gameMsgBuffer.Count - endIndex - 1 - finalKillOffset, endIndex + 1 + finalKillOffset);
        }
    }

    /// <summary>
    /// Forwards every non-frame message to _frameBuffer, the late buffer first and then the main
    /// buffer, marks each one handled, and empties both lists.
    /// </summary>
    private void LateConsumeMessageBuffer (int frameCount)
    {
        if (lateGameMsgBuffer.Count == 0)
        {
            return;
        }

        foreach (var msg in lateGameMsgBuffer)
        {
            if (msg.Message.MessageFrame.FrameHeader.MsgId == (int)ServerMessageType.SERVER_FRAME_MSG)
            {
                continue;
            }
            ReceiveServerMessage(msg.Message);
            msg.IsHandled = true;
        }
        foreach (BufferMessage gameMsg in gameMsgBuffer)
        {
            if (gameMsg.Message.MessageFrame.FrameHeader.MsgId == (int)ServerMessageType.SERVER_FRAME_MSG)
            {
                continue;
            }
            ReceiveServerMessage(gameMsg.Message);
            gameMsg.IsHandled = true;
        }
        gameMsgBuffer.Clear();
        lateGameMsgBuffer.Clear();
    }

    /// <summary>
    /// Resets the owed playback time; the queued frames are cleared too only when asked.
    /// </summary>
    public void ClearGameBuffer(bool clearFrameBuffer = false)
    {
        gameTime = 0;
        if (clearFrameBuffer)
        {
            _frameBuffer.Clear();
        }
    }

    #endregion
    #endregion
}

#pragma warning restore 618,612
