/*
 * Enumerates player attributes in three groups, physical, technical and mental, backed by a signed
 * byte, with values 0 to 21.
 */
using UnityEngine;
using UnityEngine.Serialization;

namespace SLLevel
{
    public enum PlayerProperty : sbyte
    {
        physical_balance,
        physical_reaction,
        physical_acceleration,
        physical_velocity,
        physical_stamina,
        physical_agility,
        physical_shotpower,
        technical_standingtackle,
        technical_slidingtackle,
        technical_ballcontrol,
        technical_dribble,
        technical_shortpass,
        technical_highpass,
        technical_header,
        technical_shot,
        technical_volley,
        mental_calmness,
        mental_workrate,
        mental_resilience,
        mental_defensivepositioning,
        mental_offensivepositioning,
        mental_vision,
        /// <summary>
        /// Equals 22, the number of attributes above (7 physical, 9 technical, 6 mental), so it can
        /// size an array indexed by property.
        /// </summary>
        count
    }
}
