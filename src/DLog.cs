namespace GarveLin.Core.Utils
{
    using UnityEngine;

    /// <summary>
    /// The in-house log: a line to the console.
    /// </summary>
    public static class DLog
    {
        public static void Log(string message)
        {
            Debug.Log(message);
        }
    }
}
