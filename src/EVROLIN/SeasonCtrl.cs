using Common;

namespace EVROLIN
{
    /// <summary>
    /// The plan being played (0 is the player's own, 1-4 the worlds) and the name of each plan's
    /// level table.
    /// </summary>
    public class SeasonCtrl : Singleton<SeasonCtrl>
    {
        public int PlanIdx;
        public string[] CSVNames = { "Player", "World1", "World2", "World3", "World4" };

        public string CurrentCSVName
        {
            get { return CSVNames[PlanIdx]; }
        }
    }
}
