using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// A string to int dictionary that Unity's serializer can save (here a plain Dictionary).
    /// </summary>
    [Serializable]
    public class Dictionary_StrInt : Dictionary<string, int>
    {
    }
}
