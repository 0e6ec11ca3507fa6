using System.Collections.Generic;
using Common;

namespace EVROLIN
{
    /// <summary>
    /// The player's state that the data tables read: where the training course ends, the levels
    /// opened and the nations unlocked.
    /// </summary>
    public class GameStorage : Singleton<GameStorage>
    {
        public static GameStorage StorageInst
        {
            get { return Instance; }
        }

        /// <summary>
        /// The last scene of the training course; the scenes up to it are training.
        /// </summary>
        public int CourseLevelID = 1;
        public List<string> Nations = new List<string>();
        List<int> levelDataOpen = new List<int>();

        public IEnumerable<int> GetLevelDataOpen()
        {
            return levelDataOpen;
        }

        /// <summary>
        /// A level is a season match when its scene is a formal match.
        /// </summary>
        public bool IsSeasonMatchOpened(GameData.Level level)
        {
            return GameData.IsFormalMatch(level.SceneId);
        }
    }
}
