using UnityEngine;
using Common;

/// <summary>
/// Passes incoming game messages to the IReceiveGameMessage components it holds.
/// </summary>
public class GameMsgListener : MonoBehaviour
{
    private IReceiveGameMessage[] receivers;
    /// <summary>
    /// When true, messages are taken only while this component is enabled.
    /// </summary>
    public bool OnlyListenWhenEnable = false;

    void OnEnable()
    {
    }

    void OnReceiveMsg(GameMessage msg)
    {
    }

    void OnDisable()
    {
    }

    void OnDestroy()
    {
    }
}
