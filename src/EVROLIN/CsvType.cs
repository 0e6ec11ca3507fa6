namespace EVROLIN
{
    /// <summary>
    /// The CSV tables of the game data. Each is read from Resources/CSV/ under its name; the level
    /// table has one file per plan.
    /// </summary>
    public enum CsvType
    {
        Nation,
        Season1,
        Club,
        Competition,
        CompetitionColor,
        LegendaryCompetition,
        LocalizedPos,
        LegendarySeason,
        Celebration,
        Level,
        SceneCtrl,
        Season,
        PlotCondition,
        PlotString,
        ItemConfig,
        String,
        ClubProperty
    }
}
