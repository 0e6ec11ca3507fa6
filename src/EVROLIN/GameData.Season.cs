/*
 * Holds season configuration records nested in GameData: a season's five club choices behind index
 * accessors, a nation's club list and an item's unlock level. GameData's CSV parsers fill them and
 * its lookups read them.
 */
using System.Collections.Generic;

namespace EVROLIN
{
    public static partial class GameData
    {
        public class Season
        {
            public int Id;

            /// <summary>
            /// Created with five slots on the first SetClubId call. GetClubId throws if no id was
            /// ever set, and both accessors throw for an index outside 0-4.
            /// </summary>
            private string[] ClubIds;
            public bool CanStay;
            public List<int> NumberChoice;
            public List<int> NationNumberChoice;
            public string Cutscenes;
            public string CutscenesStr;
            public string SeasonTitleStr;
            public string MainmenuTimeline;

            public int LegendaryNumber;
            public int LegendaryNationNumber;

            public void SetClubId(int index, string id)
            {
                if(ClubIds == null)
                    ClubIds = new string[5];
                ClubIds[index] = id;
            }
            public string GetClubId(int index)
            {
                return ClubIds[index];                
            }
        }

        /// <summary>
        /// One row of the nation league table: the nation in the first column and every later cell
        /// as a club id, so the length of ClubIds varies by row.
        /// </summary>
        public class Season1
        {
            public string Nation;

            public string[] ClubIds;
        }

        public class ItemConfig
        {
            public ItemManager.ItemID Id;

            /// <summary>
            /// GetItemUnlockLevel returns this value, or 0 when the item has no row.
            /// </summary>
            public int UnlockLevel;
        }
    }
}
