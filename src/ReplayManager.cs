/*
 * Records the match frame by frame into a capped list, hands out recent windows of it, trims it,
 * and keeps marks for the goal frame and for each player's first celebration. After MarkGoalTime,
 * SaveClip copies the frames from the start through a short stretch after the goal into a clip
 * keyed by a replay-flagged MatchConfig and the level data, at most once until Init or Reset.
 * Replay then picks one saved clip at random, switches the game logic into replay mode and yields
 * that clip's frames in order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using EngineMessages;
using SLLevel;

public class ReplayManager : Common.Singleton<ReplayManager>
{
    private List<FrameDetail> messages = new List<FrameDetail>();
    private Dictionary<Tuple<MatchConfig, LevelData>, List<FrameDetail>> replayClip = new Dictionary<Tuple<MatchConfig, LevelData>, List<FrameDetail>>();
    private int[] lastMessagesCount = new int[4];
    /// <summary>
    /// Frame count at the goal; 0 means no goal is marked, so a goal marked before any frame was
    /// recorded is ignored by SaveClip.
    /// </summary>
    private int _goalFrameMark = 0;
    /// <summary>
    /// Maps a player id to the frame index of that player's first celebration; later marks for the
    /// same player are ignored.
    /// </summary>
    private Dictionary<int, int> joinCelebrateFrame = new Dictionary<int, int>();
    private bool saved;
    private int currentReplayClip = 0;
    public Dictionary<int, int> getJoinCelebrateFrame()
    {
        return joinCelebrateFrame;
    }
    public void MarkCelebrateFrame(int playerId)
    {
        // The index the next recorded frame will take, so the mark points just past the current
        // last frame.
        int currentFrame = messages.Count;
        if (!joinCelebrateFrame.ContainsKey(playerId))
        {
            joinCelebrateFrame.Add(playerId, currentFrame);
        }
    }
    /// <summary>
    /// Init swaps in new collections, so lists handed out earlier by GetBuffer() keep their frames;
    /// Reset clears the same objects, which empties those lists too.
    /// </summary>
    public void Init()
    {
        messages = new List<FrameDetail>();
        replayClip = new Dictionary<Tuple<MatchConfig, LevelData>, List<FrameDetail>>();
        joinCelebrateFrame = new Dictionary<int, int>();
        _goalFrameMark = 0;
        saved = false;
    }

    public void Reset()
    {
        messages.Clear();
        replayClip.Clear();
        joinCelebrateFrame.Clear();
        _goalFrameMark = 0;
        saved = false;
    }

    public void Record(FrameDetail message)
    {
        // Frames with null Messages are dropped, and recording stops at FrameMsec * 600 frames; a
        // FrameMsec of 30 would give 18000 frames.
        if (messages.Count < Config.FrameMsec * 60 * 10 && message.Messages != null)
            messages.Add(message);
    }

    /// <summary>
    /// Needs at least 2 * frameTick frames, else returns null. Of the last 2 * frameTick frames,
    /// the older frameTick are removed and the newest frame is returned. Example: 100 frames with
    /// frameTick 10 remove frames 80 to 89, leave 90 and return the frame that was at 99.
    /// </summary>
    public FrameDetail? ClearBufferByStep(int step, int frameTick)
    {
        if (messages.Count < frameTick * 2)
        {
            return null;
        }

        System.Collections.Generic.List<FrameDetail> bufferMessages = messages.GetRange(messages.Count - frameTick * 2, frameTick * 2);
        try
        {
            if (messages.Count - bufferMessages.Count >= 0 && bufferMessages.Count >= frameTick * 2)
                messages.RemoveRange(messages.Count - bufferMessages.Count, bufferMessages.Count - frameTick);
        }
        catch (System.Exception e)
        {
            return null;
        }

        return bufferMessages[bufferMessages.Count - 1];
    }

    /// <summary>
    /// Walks backwards so RemoveAt does not shift frames not yet visited. A frame is removed only
    /// when GameManager.playerNumber is 4 and every message in it is CHARACTER_MOVE, which includes
    /// frames with an empty message list; frames with null Messages are kept.
    /// </summary>
    public void ClearBuffer()
    {
        for (int i = messages.Count - 1; i >= 0; i--)
        {
            if (messages[i].Messages == null) continue;
            bool isContinue = false;
            var count = messages[i].Messages.Count;

            for (int j = 0; j < count; j++)
            {
                EngineMessages.OpCode opcode = messages[i].Messages[j].OpCode;

                if (opcode != EngineMessages.OpCode.CHARACTER_MOVE || GameManager.playerNumber != 4)
                {
                    isContinue = true;
                }
            }

            if (isContinue)
            {
                continue;
            }
            else
            {
                messages.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// Every frame recorded since the last Init or Reset.
    /// </summary>
    public List<FrameDetail> GetBuffer()
    {
        return messages;
    }

    /// <summary>
    /// Returns a copy of the last FrameMsec frames, or twice that many when twoSteps is true, and
    /// null when fewer are recorded; FrameMsec 30, twoSteps true and 100 frames give frames 40 to
    /// 99.
    /// </summary>
    public List<FrameDetail> GetBuffer(bool twoSteps)
    {
        if (messages.Count < Config.FrameMsec * (twoSteps ? 2 : 1))
        {
            return null;
        }

        return messages.GetRange(messages.Count - Config.FrameMsec * (twoSteps ? 2 : 1), Config.FrameMsec * (twoSteps ? 2 : 1));
    }

    /// <summary>
    /// Reads the count without changing the list. With integer division, 1300 frames, FrameMsec 30
    /// and Frame 20 give 1300 / 30 = 43, then 43 / 20 = 2 rounds, then 2 * 20 * 5 = 200.
    /// </summary>
    public int Flush()
    {
        int round = messages.Count / Config.FrameMsec / Config.Frame;
        int gold = round * Config.Frame * 5;
        return gold;
    }

    public void SaveClip(MatchConfig matchConfig, LevelData levelData)
    {
        // Skips when a clip is already saved, when no goal is marked, or when the mark lies past
        // the current frame count, as it can after trimming.
        if (saved || _goalFrameMark == 0 || _goalFrameMark > messages.Count)
        {
            return;
        }

        int readPos = 0;
        MatchConfig newMatchConfig;
        // The first frame must hold at least two messages, the second being the match
        // configuration.
        ProtoBufParser.Parse(messages[0].Messages[1].Data, out newMatchConfig, ref readPos);
        newMatchConfig.IsReplay = true;

        // Keeps 2 * FrameMsec frames after the goal, capped at what exists: a goal at 500,
        // FrameMsec 30 and 540 frames give min(560, 540) = 540 frames. GetRange copies, so later
        // recording or trimming leaves the clip as saved.
        List<FrameDetail> replaySegment = messages.GetRange(0, Math.Min(_goalFrameMark + (2 * Config.FrameMsec), messages.Count));
        var key = Tuple.Create(newMatchConfig, levelData);
        this.replayClip.Add(key, replaySegment);

        saved = true;
    }

    public void MarkGoalTime()
    {
        this._goalFrameMark = messages.Count;
    }

    /// <summary>
    /// Runs lazily: the clip is chosen and the mode switched on the first MoveNext. With no saved
    /// clip the sequence is empty.
    /// </summary>
    public IEnumerator<FrameDetail> Replay()
    {
        if (replayClip.Count < 1)
        {
            yield break;
        }

        // The int overload excludes the upper bound, so the index is always a valid position in
        // the dictionary.
        int randomMatch = UnityEngine.Random.Range(0, this.replayClip.Count);
        var matchData = this.replayClip.ElementAt(randomMatch);

        {
            EVROLIN.GameLogic logic = SceneEntry.instance.GetGameLogic();
            // Game logic gets the clip's replay-flagged config before the first frame is yielded.
            logic.workcontext.SetMatchConfig(matchData.Key.Item1, Scene.OfflineSceneContext.ReplayFlag.MATCH_1V1);
            Scene.OfflineSceneContext.instance.replayFlag = Scene.OfflineSceneContext.ReplayFlag.NORMAL_REPLAY;
        }

        List<FrameDetail> frames = matchData.Value;
        for (int i = 0; i < frames.Count; i++)
        {
            yield return frames[i];
        }
    }
}
