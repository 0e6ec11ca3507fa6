namespace EVROLIN
{
    /// <summary>
    /// The scene table (SceneCtrl): one row a scene, row N holding scene N.
    /// </summary>
    public static class SceneCmd
    {
        /// <summary>
        /// The columns of the scene table, in file order. Levels holds the scene's level ids
        /// separated by ';'.
        /// </summary>
        public enum columninfo
        {
            Id,
            MatchType,
            SeasonId,
            ClubOrderId,
            IsHome,
            Levels,
            Stadium,
            IsFirstSeasonMatch,
            IsFirstFormalSeasonMatch,
            IsFirstSeasonNationalMatch
        }
    }
}
