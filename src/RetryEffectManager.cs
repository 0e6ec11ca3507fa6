/*
 * Runs a timed retry effect. Start clones each athlete's game object under a new root and strips
 * its Animator. It builds each clone a per-frame path of positions relative to athlete 0 from
 * CHARACTER_MOVE messages and turns the clone into a shard effect. It then starts a
 * RetryCameraModule on the same frames and skips the engine forward by an amount derived from how
 * far the camera target travels. Update advances one progress value shared by every shard effect
 * and the camera, IsRunning reports whether the time is up, and Clear destroys the clones and root
 * and restores the camera; Start must precede Update and Clear.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using EVROLIN;
using SL.Share;
using SL.InGame;
using Athlete;

public class RetryEffectManager
{
    private class RetryEffect
    {
        public GameObject playerEffectObj;
        public ReplayPlayerEffect replayEffect;
    }

    private List<RetryEffect> _retryEffects = new List<RetryEffect>();
    private float _retryNeedTime;
    private float _retryNowTime;
    private GameObject _retryEffectRoot;
    private RetryCameraModule _retryCameraModule = null;

    public void Start(List<EngineMessages.FrameDetail> messages, Match match)
    {
        NoOperation noOp = new NoOperation();
        _retryEffects.Clear();

        // The effect lasts 1 in the units of deltaTime; with fewer than FrameMsec frames it lasts
        // 0, and IsRunning is false from the start.
        _retryNeedTime = 1f;
        if (messages.Count < Config.FrameMsec)
            _retryNeedTime = 0;
        _retryNowTime = 0f;
        _retryEffectRoot = new GameObject("RetryEffectRoot");

        AthleteObject replayAthleteObject = noOp.upcasting_athlete_objects(match.GetAthleteObject(0));
        // Subtracted from every position, so clones and paths sit relative to athlete 0.
        Vector3 firstReplayPos = replayAthleteObject.GetSynchPosition();
        float lastRotation = 0f;

        for (int i = 0; i < match.GetAthleteObjectNum(); i++)
        {
            {
                RetryEffect retryEffect = new RetryEffect();

                AthleteObject athleteObject = noOp.upcasting_athlete_objects(match.GetAthleteObject(i));
                GameObject playerObj = athleteObject.GetGameObj();
                GameObject playerEffectObj = GameObject.Instantiate(playerObj);
                Utils.DestroyAnimatorComponent(playerEffectObj);
                AthleteAttribute currentAthleteAttribute = athleteObject.GetAthleteAttribute();
                AthletePosition<FPVector> currentPos = athleteObject.GetServerPosition();
                Vector3 currentPosition = NoOperation.ConvertServerPosToGL(currentPos.transform) - firstReplayPos;
                // After the loop this holds the last athlete's facing, which is passed to the
                // camera module.
                lastRotation = NoOperation.slerp(currentPos.transform.facing);

                playerEffectObj.transform.SetParent(_retryEffectRoot.transform);
                playerEffectObj.transform.position = NoOperation.ConvertServerPosToGL(currentPos.transform) - firstReplayPos;
                // Yaw is the facing minus Config.facingAngle plus 180 degrees.
                playerEffectObj.transform.rotation = Quaternion.Euler(0f, lastRotation - Config.facingAngle + 180, 0f);

                // One path entry per frame, holding the athlete's latest known position. Only each
                // frame's first message is read, and a CHARACTER_MOVE whose RoleId equals i
                // updates the position. Moves at frames 3 and 7 leave frames 0 to 2 at the start
                // position, 3 to 6 at the first move and 7 onward at the second. Every frame needs
                // at least one message.
                Vector3[] frames = new Vector3[messages.Count];
                for (int j = 0; j < messages.Count; j++)
                {
                    List<EngineMessages.EngineMessage> message = messages[j].Messages;
                    switch (message[0].OpCode)
                    {
                        case EngineMessages.OpCode.CHARACTER_MOVE:
                        {
                            EngineMessages.PBufChrMove moveMsg;
                            int index = 0;
                            EngineMessages.ProtoBufParser.Parse(message[0].Data, out moveMsg, ref index);
                            if (moveMsg.RoleId == i)
                            {
                                currentPosition = NoOperation.ConvertServerPosToGL(moveMsg.Trans) - firstReplayPos;
                            }
                            break;
                        }
                        default:
                        {
                            break;
                        }
                    }
                    frames[j] = currentPosition;
                }

                ReplayPlayerEffect replayEffect = playerEffectObj.AddComponent<ReplayPlayerEffect>();
                // The skin path must be a key of AthleteSkinData.skinColors, or the indexer throws
                // KeyNotFoundException.
                Color skinColor = this.GetSkinColor(U3DResPath.c_skin_path + currentAthleteAttribute.GetComponentAttributes().skin_color);
                // Both colours are the skin colour, so the shards take it whichever one skinMesh
                // selects.
                replayEffect.SetupFromMesh(playerEffectObj, false, skinColor, skinColor);
                replayEffect.SetupFrames(frames);
                retryEffect.playerEffectObj = playerEffectObj;
                retryEffect.replayEffect = replayEffect;
                _retryEffects.Add(retryEffect);
            }
        }

        {
            _retryCameraModule = new RetryCameraModule();
            _retryCameraModule.Start(messages, lastRotation);
        }

        {
            float moveDistance = _retryCameraModule.GetCameraTargetMoveDistance();
            // The target's travel is divided by the number of FrameMsec blocks, then by
            // Config.Frame, then multiplied by 1000 and truncated. Travel of 60 over 300 frames
            // with FrameMsec 30 and Frame 20 gives 60 / 10 / 20 * 1000 = 300.
            int currentFrameForward = (int)(moveDistance / (messages.Count / (float)Config.FrameMsec) / Config.Frame * 1000);
            // Both branches skip forward; without server time the engine is also synced forward.
            if (Config.useServerTime)
            {
                EngineInterface.skipForward(currentFrameForward);
            }
            else
            {
                EngineInterface.skipForward(currentFrameForward);
                EngineInterface.syncForward(currentFrameForward);
            }
        }
    }

    public void Update(float deltaTime)
    {
        _retryNowTime += deltaTime;
        // Not clamped, so it passes 1 once the time is up; the camera clamps it, and the shard
        // path only runs up to 0.7.
        float percent = _retryNowTime / _retryNeedTime;
        for (int j = 0; j < _retryEffects.Count; j++)
        {
            RetryEffect retryEffect = _retryEffects[j];
            retryEffect.replayEffect.UpdateTransition(percent);
        }

        _retryCameraModule.Update(deltaTime, percent);
    }

    public void Clear()
    {
        // GameObject.Destroy takes effect at the end of the frame; the clones are also children of
        // the root destroyed below.
        foreach (RetryEffect retryEffect in _retryEffects)
        {
            GameObject.Destroy(retryEffect.playerEffectObj);
        }

        _retryEffects.Clear();
        GameObject.Destroy(_retryEffectRoot);
        // Needs a prior Start, which creates the camera module.
        _retryCameraModule.End();
    }

    public bool IsRunning()
    {
        return _retryNowTime < _retryNeedTime;
    }

    private Color GetSkinColor(string skinPath)
    {
        AthleteSkinData.SkinColorData.SkinColorAttribute skinColorAttribute = AthleteSkinData.skinColors[skinPath];
        return SLPublicFunc.ARGB2Color(skinColorAttribute.R, skinColorAttribute.G, skinColorAttribute.B, skinColorAttribute.A);
    }
}
