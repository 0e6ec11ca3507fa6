/*
 * Enumerates four game phases: normal play, replay, retry, and waiting for a user retry.
 */
namespace EVROLIN
{
    public enum GamePhase
    {
        Normal,
        Replay,
        Retry,
        WaitUserRetry
    }
}
