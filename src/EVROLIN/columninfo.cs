namespace EVROLIN
{
    /// <summary>
    /// The columns of the level table, in file order.
    /// </summary>
    public enum columninfo
    {
        Id,
        SceneId,
        PlotStr,
        CatchableFlag
    }
}
