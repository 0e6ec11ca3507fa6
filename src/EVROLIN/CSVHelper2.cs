namespace EVROLIN
{
    /// <summary>
    /// The raw cells of the current plan's level table and of the scene table, for the lookups that
    /// read them by column (columninfo, SceneCmd.columninfo).
    /// </summary>
    public static class CSVHelper2
    {
        public static CsvHelper.Table Levels
        {
            get { return CsvHelper.LoadCSV(CsvType.Level, 0, SeasonCtrl.Instance.PlanIdx, SeasonCtrl.Instance.CurrentCSVName); }
        }

        public static CsvHelper.Table SceneCtrl
        {
            get { return CsvHelper.LoadCSV(CsvType.SceneCtrl, 0); }
        }
    }
}
