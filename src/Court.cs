/*
 * Holds the pitch and goal geometry as static fields shared by all callers, and answers point
 * queries against it. The pitch is centred on the origin, with x along its length toward the two
 * goals, z across it and y up. ReadFromLevel fills every field and must run before any query.
 * Until then all sizes are zero, so IsPointInCourt only holds where x and z are both zero.
 */
using EVROLIN;
using Srv;
using UnityEngine;
using SL.InGame;

public class Court
{
    public const float starRadius = 0.5f;
    public const float postRadius = 0.07f;
    public static float pitchHalfW;
    public static float pitchHalfH;

    public static float halfGoalHalfWidth
    {
        get
        {
            // With a goal half width of 3.66 this gives 1.83.
            return goalHalfWidth * 0.5f;
        }
    }

    public static float ballRadius;
    public static float goalDepth;
    public static float goalHeight;
    public static float goalHalfWidth;

    /// <summary>
    /// Where the penalty area begins along the pitch's length (x), from the centre.
    /// </summary>
    public static float penaltyAreaX
    {
        get
        {
            return pitchHalfW - penaltyAreaH;
        }
    }

    public static float penaltyAreaHalfW;
    public static float penaltyAreaH;

    /// <summary>
    /// The small area reaches as far in front of the goal line as it reaches past each post.
    /// </summary>
    public static float smallPenaltyAreaX
    {
        get
        {
            // With pitchHalfW 52.5, smallPenaltyAreaHalfW 9.16 and goalHalfWidth 3.66, the line is
            // 52.5 - 5.5 = 47.
            return pitchHalfW - (smallPenaltyAreaHalfW - goalHalfWidth);
        }
    }

    public static float smallPenaltyAreaHalfW;

    public static Vector3 Size
    {
        get
        {
            return new Vector3(pitchHalfW * 2f, 0f, pitchHalfH * 2f);
        }
    }

    public static Vector3 GoalSize
    {
        get
        {
            return new Vector3(goalDepth, goalHeight, goalHalfWidth * 2f);
        }
    }

    public static Vector3 CornerPos
    {
        get
        {
            return new Vector3(pitchHalfW, 0f, pitchHalfH);
        }
    }

    public static bool IsPointInCourt(Vector3 pos)
    {
        return Mathf.Abs(pos.x) <= pitchHalfW && Mathf.Abs(pos.z) <= pitchHalfH;
    }

    public static float OutCourtDistance(Vector3 pos)
    {
        // Each excess is zero inside the bounds, so the result is the distance to the nearest edge
        // point: 0 inside, and for (55, 0, 36) on a 52.5 by 34 half pitch it is sqrt(2.5² + 2²) ≈
        // 3.2.
        float dx = Mathf.Max(0f, Mathf.Abs(pos.x) - pitchHalfW);
        float dz = Mathf.Max(0f, Mathf.Abs(pos.z) - pitchHalfH);
        return Mathf.Sqrt(dx * dx + dz * dz);
    }

    public static Vector3 ClampPointInCourt(Vector3 pos)
    {
        // Height is kept, so only the ground position is pulled onto the pitch.
        return new Vector3(Mathf.Clamp(pos.x, -pitchHalfW, pitchHalfW), pos.y, Mathf.Clamp(pos.z, -pitchHalfH, pitchHalfH));
    }

    /// <summary>
    /// Behind either goal line, between the posts, under the bar and inside the net.
    /// </summary>
    public static bool IsPointInGoal(Vector3 pos)
    {
        float behind = Mathf.Abs(pos.x) - pitchHalfW;
        // With pitchHalfW 52.5, x = -53 gives behind = 0.5, so the point counts for the goal at
        // either end.
        return behind >= 0f && behind <= goalDepth && Mathf.Abs(pos.z) <= goalHalfWidth && pos.y <= goalHeight;
    }

    public static void ReadFromLevel(SLLevel.LevelData level)
    {
        pitchHalfW = level.PitchHalfW;
        pitchHalfH = level.PitchHalfH;
        ballRadius = level.BallRadius;
        goalDepth = level.GoalDepth;
        goalHeight = level.GoalHeight;
        goalHalfWidth = level.GoalHalfWidth;
        penaltyAreaHalfW = level.PenaltyAreaHalfW;
        penaltyAreaH = level.PenaltyAreaH;
        smallPenaltyAreaHalfW = level.SmallPenaltyAreaHalfW;
    }
}
