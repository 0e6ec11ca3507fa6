/*
 * Declares a contract whose implementers supply one parameterless Init method.
 */
using SLLevel;
using UnityEngine.Events;

namespace EVROLIN
{
    public interface IABTestImpl
    {
        void Init();
    }
}
