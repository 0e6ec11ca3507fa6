// Stand-in for the match engine (namespaces SL.InGame and Athlete): the simulation that the game
// feeds with the player's kicks and that answers a step at a time. It runs in process. It starts
// the athletes where the level puts them, the ball at the feet of the first; a kick moves the ball
// from the kicker toward the kick's destination, a step at a time. A shot goes on until the ball
// leaves the pitch: a goal when it crosses the goal line (x = pitch half length) between the posts,
// else a miss. A kick to a receiver (a pass to a mate, or a feint to the kicker's own run) ends at
// the receiver, who then holds the ball and waits for the next kick. Rewind puts the match back as
// it stood before the last kick, waiting for a kick again. skipForward moves the engine's clock on
// (syncForward its synced clock) by the milliseconds given. The engine keeps positions in fixed
// point (millimetres, Config.MapUnit to a metre) and facings in radians; NoOperation converts them.
// Its frames' state blocks are fixed-size values (HG.Common.CompatibleTypes.Int4), read one after
// another with BytesToStruct.
using System.Collections.Generic;
using SL.Share;
using UnityEngine;

/// <summary>The engine's settings: frames a second (FrameMsec, Frame), fixed-point units to a metre
/// (MapUnit), the facing that points along the model's forward (facingAngle, degrees).</summary>
public static class Config
{
    public static int FrameMsec = 30;
    public static int Frame = 30;
    public static float MapUnit = 1000f;
    public static float facingAngle = 90f;
    public static bool useServerTime = false;
}

namespace EngineMessages
{
    /// <summary>The codes of the engine's messages inside a frame.</summary>
    public enum OpCode { NONE, MATCH_CREATED, START_MATCH, WAIT_INPUT, FPS, CHARACTER_MOVE }

    public static class StructBytes
    {
        /// <summary>The value of T at pos in the bytes (little-endian); pos moves past it.</summary>
        public static T BytesToStruct<T>(this byte[] bytes, ref uint pos) where T : struct
        {
            T value = System.Runtime.InteropServices.MemoryMarshal.Read<T>(new System.ReadOnlySpan<byte>(bytes, (int)pos, bytes.Length - (int)pos));
            pos += (uint)System.Runtime.CompilerServices.Unsafe.SizeOf<T>();
            return value;
        }
    }
}

namespace HG.Common.CompatibleTypes
{
    /// <summary>A 4-byte int as the engine's state blocks carry it.</summary>
    public struct Int4
    {
        public int Value;

        public static explicit operator int(Int4 v) { return v.Value; }
    }
}

namespace SL.Share
{
    /// <summary>A position in the engine's fixed point (millimetres).</summary>
    public interface IServerTransform { int X { get; } int Y { get; } int Z { get; } }

    public struct FPVector : IServerTransform
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Z { get; set; }
    }

    public class AthleteTransform<T> : IServerTransform where T : IServerTransform
    {
        public T position;
        public float facing;
        public int X { get { return position.X; } }
        public int Y { get { return position.Y; } }
        public int Z { get { return position.Z; } }
    }

    public class AthletePosition<T> where T : IServerTransform
    {
        public AthleteTransform<T> transform;
    }

    public class NoOperation
    {
        public Athlete.AthleteObject upcasting_athlete_objects(Athlete.AthleteObject athlete) { return athlete; }
        public static Vector3 ConvertServerPosToGL(IServerTransform t) { return new Vector3(t.X, t.Y, t.Z) / Config.MapUnit; }
        /// <summary>The engine's facing (radians) in degrees.</summary>
        public static float slerp(float facing) { return facing * Mathf.Rad2Deg; }
    }

    /// <summary>Where the skin colours are kept, by name.</summary>
    public static class U3DResPath { public const string c_skin_path = "Skin/"; }

    /// <summary>The skin colour table: ARGB bytes by skin path.</summary>
    public static class AthleteSkinData
    {
        public class SkinColorData { public class SkinColorAttribute { public byte R, G, B, A = 255; } }
        public static readonly Dictionary<string, SkinColorData.SkinColorAttribute> skinColors = new Dictionary<string, SkinColorData.SkinColorAttribute>
        {
            { U3DResPath.c_skin_path + "0", new SkinColorData.SkinColorAttribute { R = 241, G = 194, B = 125 } },
            { U3DResPath.c_skin_path + "1", new SkinColorData.SkinColorAttribute { R = 198, G = 134, B = 66 } },
            { U3DResPath.c_skin_path + "2", new SkinColorData.SkinColorAttribute { R = 141, G = 85, B = 36 } },
        };
    }

    public static class SLPublicFunc
    {
        public static Color ARGB2Color(byte r, byte g, byte b, byte a) { return new Color(r / 255f, g / 255f, b / 255f, a / 255f); }
    }
}

namespace Athlete
{
    public class AthleteObject
    {
        public int Id;
        public int TeamId;
        public Vector3 Position;
        public float Facing;
        public string SkinColor = "0";
        /// <summary>The athlete's object in the view, set by the game.</summary>
        public GameObject GameObj;

        public Vector3 GetSynchPosition() { return Position; }
        public GameObject GetGameObj() { return GameObj; }
        public AthleteAttribute GetAthleteAttribute() { return new AthleteAttribute { skin_color = SkinColor }; }
        public AthletePosition<FPVector> GetServerPosition()
        {
            var p = new FPVector { X = Mathf.RoundToInt(Position.x * Config.MapUnit), Y = Mathf.RoundToInt(Position.y * Config.MapUnit), Z = Mathf.RoundToInt(Position.z * Config.MapUnit) };
            return new AthletePosition<FPVector> { transform = new AthleteTransform<FPVector> { position = p, facing = Facing } };
        }
    }

    public class AthleteAttribute
    {
        public string skin_color;
        public AthleteAttribute GetComponentAttributes() { return this; }
    }
}

namespace SL.InGame
{
    using Athlete;

    public enum EngineEvent { None, WaitInput, GoalScored, Missed }

    public class EngineInterface
    {
        public const float BallSpeed = 25f;

        readonly float pitchHalfLength, pitchHalfWidth, goalHalfWidth;
        Vector3 target, direction;
        AthleteObject receiver;
        bool moving, waiting, over;
        Vector3 savedBall;
        AthleteObject savedHolder;
        Vector3[] savedPositions;

        public readonly List<AthleteObject> Athletes = new List<AthleteObject>();
        public Vector3 Ball;
        public AthleteObject BallHolder;
        public int Frame;
        public int SyncFrame;

        /// <summary>The engine last started.</summary>
        public static EngineInterface Current { get; private set; }

        public static void skipForward(int msec) { Current.Frame += msec * Config.FrameMsec / 1000; }

        public static void syncForward(int msec) { Current.SyncFrame += msec * Config.FrameMsec / 1000; }

        public EngineInterface(float pitchHalfLength, float pitchHalfWidth, float goalHalfWidth)
        {
            Current = this;
            this.pitchHalfLength = pitchHalfLength;
            this.pitchHalfWidth = pitchHalfWidth;
            this.goalHalfWidth = goalHalfWidth;
        }

        public AthleteObject AddAthlete(int teamId, Vector3 position)
        {
            var athlete = new AthleteObject { Id = Athletes.Count + 1, TeamId = teamId, Position = position };
            Athletes.Add(athlete);
            if (BallHolder == null) { BallHolder = athlete; Ball = position; }
            return athlete;
        }

        /// <summary>
        /// Kicks the ball from its holder toward the destination; with a receiver the ball stops at
        /// the receiver (who runs to the destination when it is the kicker himself).
        /// </summary>
        public void Kick(Vector3 destination, int receiverId)
        {
            if (!waiting || over) return;
            savedBall = Ball;
            savedHolder = BallHolder;
            savedPositions = Athletes.ConvertAll(a => a.Position).ToArray();
            waiting = false;
            moving = true;
            receiver = Athletes.Find(a => a.Id == receiverId);
            target = new Vector3(destination.x, 0f, destination.z);
            if (receiver == BallHolder) { BallHolder.Facing = Mathf.Atan2(target.z - Ball.z, target.x - Ball.x); BallHolder.Position = target; }
            else if (receiver != null) target = receiver.Position;
            direction = (target - Ball).normalized;
            BallHolder = null;
        }

        /// <summary>Back to before the last kick (if there was one): the next step waits for a kick.</summary>
        public void Rewind()
        {
            if (savedPositions == null) return;
            Ball = savedBall;
            BallHolder = savedHolder;
            for (int i = 0; i < savedPositions.Length; i++) Athletes[i].Position = savedPositions[i];
            moving = waiting = over = false;
        }

        /// <summary>Moves the match on by the given seconds and says what happened.</summary>
        public EngineEvent Step(float seconds)
        {
            Frame++;
            if (over) return EngineEvent.None;
            if (!moving)
            {
                if (waiting) return EngineEvent.None;
                waiting = true;
                return EngineEvent.WaitInput;
            }
            Vector3 toTarget = target - Ball;
            float travel = BallSpeed * seconds;
            if (receiver != null && toTarget.magnitude <= travel)
            {
                Ball = target;
                moving = false;
                BallHolder = receiver;
                return EngineEvent.None;
            }
            Vector3 from = Ball;
            Ball += direction * travel;
            if (Ball.x >= pitchHalfLength && from.x < pitchHalfLength)
            {
                float crossZ = from.z + (Ball.z - from.z) * (pitchHalfLength - from.x) / (Ball.x - from.x);
                over = true;
                return Mathf.Abs(crossZ) <= goalHalfWidth ? EngineEvent.GoalScored : EngineEvent.Missed;
            }
            if (Mathf.Abs(Ball.x) > pitchHalfLength || Mathf.Abs(Ball.z) > pitchHalfWidth || direction == Vector3.zero)
            {
                over = true;
                return EngineEvent.Missed;
            }
            return EngineEvent.None;
        }
    }
}
