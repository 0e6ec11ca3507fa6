using System.Collections.Generic;

namespace EVROLIN
{
    /// <summary>
    /// The raw cells of the current plan's level table and of the scene table, for the lookups that
    /// read them by column (columninfo, SceneCmd.columninfo). Each table is read once.
    /// </summary>
    public static class CSVHelper2
    {
        static readonly Dictionary<string, CsvHelper.Table> levels = new Dictionary<string, CsvHelper.Table>();
        static CsvHelper.Table sceneCtrl;

        public static CsvHelper.Table Levels
        {
            get
            {
                string plan = SeasonCtrl.Instance.CurrentCSVName;
                CsvHelper.Table table;
                if (!levels.TryGetValue(plan, out table))
                    levels[plan] = table = CsvHelper.LoadCSV(CsvType.Level, 0, SeasonCtrl.Instance.PlanIdx, plan);
                return table;
            }
        }

        public static CsvHelper.Table SceneCtrl
        {
            get { return sceneCtrl ?? (sceneCtrl = CsvHelper.LoadCSV(CsvType.SceneCtrl, 0)); }
        }
    }
}
