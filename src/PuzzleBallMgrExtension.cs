using System.Collections.Generic;
using System.Linq;
using Srv;

public static class PuzzleBallMgrExtension
{
    /// <summary>
    /// Static, so one list is shared by every caller of this extension.
    /// </summary>
    public static List<int> videoInterval;

    /// <summary>
    /// The interval for the next puzzle ball: the entry at the number already unlocked, 0 past the
    /// end of the list.
    /// </summary>
    public static int getVideoInterval(this ItemAvatartemManager<PuzzleBallInfo> mgr)
    {
        int unlocked = mgr.getAllItemInfos().Count(i => i.Unlocked);
        return unlocked < videoInterval.Count ? videoInterval[unlocked] : 0;
    }
}
