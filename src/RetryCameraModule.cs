/*
 * Builds a scripted camera move from recorded frames and plays it on the main camera. Start reads
 * the players' start positions from the first frame's MatchConfig and lays out keys on a 0 to 1
 * timeline: look-at arcs through GenMovingKeys, plus distance, horizontal angle and vertical tilt.
 * It then samples one camera position and look-at per frame. Sample reads every key list through
 * GetValue and turns the results into a position and a forward vector. Update applies a sample
 * each tick and End restores the default view; Start must run before Update, Sample or
 * GetCameraTargetMoveDistance.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using UnityEngine;

public class RetryCameraModule
{
    /// <summary>
    /// One sampled camera state; forward points from the camera toward lookAt, and position =
    /// lookAt - forward * distance.
    /// </summary>
    private struct CameraFrame
    {
        public Vector3 lookAt;
        public float distance;
        public float horizontalAngleDeg;
        public float verticalAngleRad;
        public Vector3 forward;
        public Vector3 position;
    }
    private const float _baseHeight = 1f;
    /// <summary>
    /// Splits the timeline: the look-at travels from start to mid before this point and from mid to
    /// end after it.
    /// </summary>
    private const float _movingPercent = 0.5f;
    /// <summary>
    /// Time of the second distance key before it is scaled by 0.65, which puts it at 0.52.
    /// </summary>
    private const float _distancePercent = 0.8f;

    /// <summary>
    /// Keys are (normalized time, value) pairs read by GetValue.
    /// </summary>
    private List<KeyValuePair<float, float>> _lookatXFrames;
    private List<KeyValuePair<float, float>> _lookatYFrames;
    private List<KeyValuePair<float, float>> _lookatZFrames;

    private List<KeyValuePair<float, float>> _distanceFrames;
    private List<KeyValuePair<float, float>> _horizontalAngleDegFrames;
    private List<KeyValuePair<float, float>> _verticalAngleRadFrames;

    private bool _cubicRotate;
    private Vector3 _startLookAt;
    private Vector3 _midLookAt;
    private Vector3 _endLookAt;

    /// <summary>
    /// One sample per recorded frame at time i / frames.Count, so the last sample falls at (n - 1)
    /// / n, short of 1.
    /// </summary>
    List<Vector3> _cameraPosition;
    List<Vector3> _cameraLookAt;
    /// <summary>
    /// frames must be non-empty. The first frame's second message must parse as a MatchConfig. The
    /// look-at starts midway between players 0 and 2 (the last player when there are fewer).
    /// </summary>
    public void Start(List<EngineMessages.FrameDetail> frames, float finalAngleDeg)
    {
        _lookatXFrames = new List<KeyValuePair<float, float>>();
        _lookatYFrames = new List<KeyValuePair<float, float>>();
        _lookatZFrames = new List<KeyValuePair<float, float>>();
        _distanceFrames = new List<KeyValuePair<float, float>>();
        _horizontalAngleDegFrames = new List<KeyValuePair<float, float>>();
        _verticalAngleRadFrames = new List<KeyValuePair<float, float>>();

        EngineMessages.FrameDetail startFrame = frames[0];
        EngineMessages.MatchConfig matchConfig;
        int index = 0;
        EngineMessages.ProtoBufParser.Parse(startFrame.Messages[1].Data, out matchConfig, ref index);
        Vector3 firstPos = new Vector3(matchConfig.Players[0].AthletePos.Pos.X / Config.MapUnit, _baseHeight, matchConfig.Players[0].AthletePos.Pos.Z / Config.MapUnit);
        // Four players pair 0 with 2, two players pair 0 with 1, and a single player uses player 0
        // twice.
        int second = Math.Min(2, matchConfig.Players.Count - 1);
        Vector3 secondPos = new Vector3(matchConfig.Players[second].AthletePos.Pos.X / Config.MapUnit, _baseHeight, matchConfig.Players[second].AthletePos.Pos.Z / Config.MapUnit);
        _startLookAt = (firstPos + secondPos) / 2f;

        _midLookAt.x = _startLookAt.x;
        _midLookAt.y = _baseHeight;
        _midLookAt.z = 40f * 5;
        _endLookAt.x = 0f;
        _endLookAt.y = _baseHeight;
        _endLookAt.z = 0f;
        // Measured before the loop below can move the mid point, so later ratios compare against
        // the original gap.
        float zDistance = Mathf.Abs(_midLookAt.z - _startLookAt.z);

        //Animation
        for (int i = 0; i < frames.Count; i++)
        {
            float t = (float)i / frames.Count;
            // i < n / 4 always has t below 0.25, so only frames past three quarters move the mid
            // point: with 5 frames, i = 4 gives t = 0.8 and moves it, while 4 or fewer frames
            // never do.
            if ((i < frames.Count / 4 || i > 3 * frames.Count / 4) && t > _movingPercent * 0.8f)
            {
                _midLookAt.x = _endLookAt.x;
                _midLookAt.z = _endLookAt.z + GameConfig.heightMiddle - GameConfig.heightMid;
            }
            // Called on every pass, so each pass appends ten keys. GetValue stops at the first key
            // pair that reaches the time, and the pass at i = 0 already spans 0 to 1, so sampling
            // reads only those keys, built from the unmoved mid point.
            GenMovingKeys(0f, _startLookAt, _movingPercent, _midLookAt, Vector3.zero);
            {
                float z = _midLookAt.z;
                Vector3 a = new Vector3(_endLookAt.x, _endLookAt.y, z);
                Vector3 b = _endLookAt;
                GenMovingKeys(_movingPercent, a, 1f, b, Vector3.zero);
            }
        }

        //Distance
        if (_distancePercent < 1f)
        {
            // If the mid point was not moved, the gap equals zDistance and a is 0, so the first
            // key is 0.
            float a = (1f - Mathf.Abs(_startLookAt.z - _midLookAt.z) / zDistance);
            a *= 1.5f;
            _distanceFrames.Add(new KeyValuePair<float, float>(0f, 70f * a * GameConfig.heightZoom));
            _distanceFrames.Add(new KeyValuePair<float, float>(_distancePercent, 68f * GameConfig.heightZoom));

            for (int i = 0; i < _distanceFrames.Count; i++)
            {
                KeyValuePair<float, float> dF = _distanceFrames[i];
                // Scales key times by 0.65, so keys at 0 and 0.8 become 0 and 0.52; later times
                // hold the last value.
                _distanceFrames[i] = new KeyValuePair<float, float>(dF.Key * 0.65f, dF.Value);
            }
        }

        {
            Vector3 toCamera = _startLookAt - _midLookAt;
            toCamera.y = 0f;
            // Vector3.Angle is unsigned, so the sign flips when the direction has a negative z
            // part: straight +z gives 90 and straight -z gives -90.
            float angle = Vector3.Angle(-toCamera, Vector3.right);
            if (Vector3.Angle(-toCamera, Vector3.forward) > 90f)
            {
                angle = -angle;
            }
            // Holds 30 degrees until 0.4, swings to the computed angle by 0.5 and holds it to the
            // end.
            _horizontalAngleDegFrames.Add(new KeyValuePair<float, float>(0f, 30f));
            _horizontalAngleDegFrames.Add(new KeyValuePair<float, float>(0.1f, 30f));
            _horizontalAngleDegFrames.Add(new KeyValuePair<float, float>(_movingPercent - 0.1f, 30f));
            _horizontalAngleDegFrames.Add(new KeyValuePair<float, float>(_movingPercent, angle));
            _horizontalAngleDegFrames.Add(new KeyValuePair<float, float>(1f, angle));
        }

        //Vertical
        {
            float a = Mathf.Abs(_startLookAt.z - _midLookAt.z) / zDistance;
            // _endLookAt.z is 0, so least is 0.
            float least = 2f * Mathf.Atan(_endLookAt.z / GameConfig.perspectiveWidth);
            float maximum = 2f * Mathf.Atan(_midLookAt.z / GameConfig.perspectiveWidth);
            float current = Mathf.Lerp(least, maximum, a);
            current = Mathf.Min(_movingPercent * 0.8f, current);
            // Tilt keys are added only for very long or very short clips; otherwise the list stays
            // empty and GetValue yields 0, a level camera.
            if (frames.Count >= 3f / 4f * GameConfig.frame ||
                    frames.Count <= 1f / 4f * GameConfig.frame)
            {
                _verticalAngleRadFrames.Add(new KeyValuePair<float, float>(0f, least));
                // 2f * 0.5f is 1, so this key equals current: the tilt rises from least to current
                // by 0.25, holds until 0.5 and returns to least at 1.
                _verticalAngleRadFrames.Add(new KeyValuePair<float, float>(0.5f * _movingPercent, Mathf.Lerp(least, current, 2f * 0.5f)));
                _verticalAngleRadFrames.Add(new KeyValuePair<float, float>(_movingPercent, current));
                _verticalAngleRadFrames.Add(new KeyValuePair<float, float>(1f, least));
            }
        }

        float time = 1f;
        _cameraPosition = new List<Vector3>();
        _cameraLookAt = new List<Vector3>();
        for (int i = 0; i < frames.Count; i++)
        {
            {
                float percent = (float)i / frames.Count;
                RetryCameraModule.CameraFrame cameraFrame = this.Sample(percent);
                Vector3 position = cameraFrame.position;
                _cameraPosition.Add(position);
            }
            {
                float percent = (float)i / frames.Count * time;
                RetryCameraModule.CameraFrame cameraFrame = this.Sample(percent);
                Vector3 lookAt = cameraFrame.lookAt;
                _cameraLookAt.Add(lookAt);
            }
        }
    }

    /// <summary>
    /// totalMove equals the start z because the end z is 0. Each step with a z change adds
    /// totalMove scaled by |dz| over MathUtils.v3CalPlanarMagnitude of the step; NaN results are
    /// skipped.
    /// </summary>
    public float GetCameraTargetMoveDistance()
    {
        float totalMove = Mathf.Abs(_endLookAt.z - _startLookAt.z);
        float acc = 0f;
        for (int i = 0; i < _cameraLookAt.Count - 1; i++)
        {
            Vector3 vector = _cameraLookAt[i + 1] - _cameraLookAt[i];
            float f = Mathf.Abs(vector.z) * totalMove / MathUtils.v3CalPlanarMagnitude(vector);
            if (!float.IsNaN(f))
            {
                acc += f;
            }
        }

        return acc;
    }

    /// <summary>
    /// Adds five look-at keys on an arc around anchor in the xz plane, evenly spaced in time from
    /// tA to tB and in angle from A to B. The radius is the mean of both points' distances, so the
    /// ends match A and B only when those distances are equal. A at (0, 10) and B at (10, 0) give
    /// angles of 90, 67.5, 45, 22.5 and 0 degrees at radius 10.
    /// </summary>
    private void GenMovingKeys(float tA, Vector3 posA, float tB, Vector3 posB, Vector3 anchor)
    {
        Vector2 vAnchor = new Vector2(anchor.x, anchor.z);
        Vector2 vA = new Vector2(posA.x, posA.z);
        Vector2 vB = new Vector2(posB.x, posB.z);
        Vector2 vDA = vA - vAnchor;
        Vector2 vDB = vB - vAnchor;
        float r = (vDA.magnitude + vDB.magnitude) / 2;
        float radA = Mathf.Atan2(vDA.y, vDA.x);
        float radB = Mathf.Atan2(vDB.y, vDB.x);
        // Wraps the end angle so the arc takes the shorter way round, never more than half a turn.
        if (Mathf.Abs(radB - radA) > Mathf.PI)
        {
            if (radB > radA)
            {
                radB = radB - 2 * Mathf.PI;
            }
            else
            {
                radB = radB + 2 * Mathf.PI;
            }
        }
        int count = 5;
        for (int i = 0; i < count; ++i)
        {
            float t = Mathf.Lerp(tA, tB, (float)i / (count - 1));
            float rad = Mathf.Lerp(radA, radB, (float)i / (count - 1));
            Vector2 p = vAnchor + r * new Vector2(Mathf.Cos(rad), Mathf.Sin(rad));

            _lookatXFrames.Add(new KeyValuePair<float, float>(t, p.x));
            _lookatZFrames.Add(new KeyValuePair<float, float>(t, p.y));
        }
    }

    /// <summary>
    /// Clamps time to 0..1, finds the first pair whose later key reaches it and interpolates. An
    /// empty list gives 0, a single key or a time past the last key gives the last value, and a
    /// time before the first key gives the first value because Lerp and SmoothStep clamp. Keys (0,
    /// 30), (0.4, 30), (0.5, 90) at time 0.45 give 60.
    /// </summary>
    private float GetValue(List<KeyValuePair<float, float>> frames, float time, bool cubic = false)
    {
        float result = 0;

        time = Mathf.Clamp(time, 0, 1);

        for (int i = 0; i < frames.Count; ++i)
        {
            if (i + 1 >= frames.Count)
            {
                result = frames[i].Value;
                break;
            }
            else if (frames[i + 1].Key >= time)
            {
                // When keys do not increase, the next value is taken; it is then averaged with the
                // value after it when that key also lies at or before this one, and otherwise a
                // slope toward it is added.
                if (frames[i].Key >= frames[i + 1].Key)
                {
                    result = frames[i + 1].Value;
                    if (i + 2 < frames.Count)
                    {
                        if (frames[i].Key >= frames[i + 2].Key)
                        {
                            result = (frames[i + 1].Value + frames[i + 2].Value) / 2;
                            break;
                        }
                        else
                        {
                            result += (frames[i + 2].Value - frames[i + 1].Value) * (time - frames[i + 1].Key) / (frames[i + 2].Key - frames[i].Key);
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                float v = (time - frames[i].Key) / (frames[i + 1].Key - frames[i].Key);
                if (!cubic)
                {
                    result = Mathf.Lerp(frames[i].Value, frames[i + 1].Value, v);
                }
                else
                {
                    result = Mathf.SmoothStep(frames[i].Value, frames[i + 1].Value, v);
                }

                break;
            }
        }

        return result;
    }
    /// <summary>
    /// The camera looks at lookAt from distance away: forward is turned horizontalAngleDeg from +x
    /// toward +z and tilted down by verticalAngleRad.
    /// </summary>
    private CameraFrame Sample(float percent)
    {
        CameraFrame cameraState = new CameraFrame();

        cameraState.lookAt.x = this.GetValue(_lookatXFrames, percent);
        cameraState.lookAt.y = _baseHeight;
        cameraState.lookAt.z = this.GetValue(_lookatZFrames, percent);

        // Adds 50 to the keyed distance; Update also uses this value as the field of view.
        cameraState.distance = GetValue(_distanceFrames, percent) + 50;
        cameraState.horizontalAngleDeg = this.GetValue(_horizontalAngleDegFrames, percent);
        cameraState.verticalAngleRad = GetValue(_verticalAngleRadFrames, percent, _cubicRotate);
        float horizontalRad = cameraState.horizontalAngleDeg * Mathf.Deg2Rad;
        float flat = Mathf.Cos(cameraState.verticalAngleRad);
        cameraState.forward = new Vector3(Mathf.Cos(horizontalRad) * flat, -Mathf.Sin(cameraState.verticalAngleRad), Mathf.Sin(horizontalRad) * flat);
        // A horizontal angle of 90 degrees and a tilt of 0 give forward (0, 0, 1), so a distance
        // of 100 puts the camera 100 behind lookAt along z.
        cameraState.position = cameraState.lookAt - cameraState.forward * cameraState.distance;

        return cameraState;
    }

    public void Update(float deltaTime, float percent)
    {
        {
            RetryCameraModule.CameraFrame cameraFrame = this.Sample(percent);
            // The sampled distance, including the 50 added in Sample, becomes the field of view.
            Camera.main.fieldOfView = cameraFrame.distance;
            Vector3 position = cameraFrame.position;
            Vector3 LookAt = cameraFrame.lookAt;
            Vector3 forward = (LookAt - position).normalized;
            Quaternion rotation = default(Quaternion);
            // Faces from the sampled position to the look-at point, with world up.
            rotation.SetLookRotation(forward);

            CameraInstance.UpdateCameraPosition(position, rotation, false);
        }
    }

    public void End()
    {
        Camera.main.fieldOfView = GameConfig.fieldOfView;
        CameraInstance.UpdateCameraPosition(CameraInstance.fullViewCamPosition, CameraInstance.fullViewCamRotation, false);
    }
}
