/*
 * Defines two signed-byte enums, one of player roles and one of match states.
 */
using UnityEngine;
using EVROLIN;

namespace SLLevel
{
    public enum PlayerRole : sbyte
    {
        GK,
        CB,
        LB,
        RB,
        DM,
        CM,
        LM,
        RM,
        AM,
        CF
    }
    
    public enum MatchStateEnum : sbyte
    {
        Playing,
        Cinematics,
        /// <summary>
        /// The explicit 4 means no member takes 2 or 3, and the placements after it run from 5 to
        /// 10.
        /// </summary>
        PlacementThrowin = 4,
        PlacementFreeKick,
        PlacementCornor,
        PlacementGoalKick,
        PlacementPenalty,
        PlacementTestShot,
        PlacementFreeKickNoWall
    }
}
