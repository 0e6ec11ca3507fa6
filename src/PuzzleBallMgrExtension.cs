using System.Collections.Generic;
using Srv;

public static class PuzzleBallMgrExtension
{
    /// <summary>
    /// Static, so one list is shared by every caller of this extension.
    /// </summary>
    public static List<int> videoInterval;

    public static int getVideoInterval(this ItemAvatartemManager<PuzzleBallInfo> mgr)
    {
        return default;
    }
}
