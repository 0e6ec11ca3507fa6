using EVROLIN;
using Srv;
using UnityEngine;
using SL.InGame;

/// <summary>
/// Pitch and goal dimensions shared through static fields, so every caller sees the values set for
/// the current level.
/// </summary>
public class Court
{
    public const float starRadius = 0.5f;
    public const float postRadius = 0.07f;
    /// <summary>
    /// Half extents of the pitch, measured from its centre.
    /// </summary>
    public static float pitchHalfW;
    public static float pitchHalfH;

    public static float halfGoalHalfWidth
    {
        get
        {

            float a = default(float);
            return a;
        }
    }

    /// <summary>
    /// These static fields keep their values until something assigns them again, so values from an
    /// earlier level stay in place until replaced.
    /// </summary>
    public static float ballRadius;
    public static float goalDepth;
    public static float goalHeight;
    public static float goalHalfWidth;

    public static float penaltyAreaX
    {
        get
        {

            float a = default(float);
            return a;
        }
    }

    public static float penaltyAreaHalfW;
    public static float penaltyAreaH;

    public static float smallPenaltyAreaX
    {
        get
        {

            float a = default(float);
            return a;
        }
    }

    public static float smallPenaltyAreaHalfW;

    public static Vector3 Size
    {
        get
        {
            return default(Vector3);
        }
    }

    public static Vector3 GoalSize
    {
        get
        {
            return default(Vector3);
        }
    }

    public static Vector3 CornerPos
    {
        get
        {
            return default(Vector3);
        }
    }

    /// <summary>
    /// Tests a world position against the pitch bounds.
    /// </summary>
    public static bool IsPointInCourt(Vector3 pos)
    {

        bool a = default(bool);
        return a;
    }

    /// <summary>
    /// Gives how far a position lies outside the pitch.
    /// </summary>
    public static float OutCourtDistance(Vector3 pos)
    {

        float a = default(float);
        return a;
    }

    /// <summary>
    /// Returns a position limited to the pitch bounds.
    /// </summary>
    public static Vector3 ClampPointInCourt(Vector3 pos)
    {
        return default(Vector3);
    }

    public static bool IsPointInGoal(Vector3 pos)
    {

        bool a = default(bool);
        return a;
    }

    /// <summary>
    /// Fills the static dimensions from the given level's data.
    /// </summary>
    public static void ReadFromLevel(SLLevel.LevelData level)
    {
    }
}
