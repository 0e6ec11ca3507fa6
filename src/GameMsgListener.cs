/*
 * Forwards each game message to every IReceiveGameMessage component on the same object,
 * registering with GameConnection on enable.
 */
using UnityEngine;
using Common;

public class GameMsgListener : MonoBehaviour
{
    private IReceiveGameMessage[] receivers;
    public bool OnlyListenWhenEnable = false;

    void OnEnable()
    {
        // Re-read on each enable to pick up receivers added since.
        receivers = GetComponents<IReceiveGameMessage>();
        // Kept while disabled unless OnlyListenWhenEnable, so it is added once.
        GameConnection.RemoveListener(OnReceiveMsg);
        GameConnection.AddListener(OnReceiveMsg);
    }

    void OnReceiveMsg(GameMessage msg)
    {
        foreach (var receiver in receivers)
            receiver.ReceiveGameMessage(msg);
    }

    void OnDisable()
    {
        if (OnlyListenWhenEnable)
            GameConnection.RemoveListener(OnReceiveMsg);
    }

    void OnDestroy()
    {
        // Destroy always unregisters, whatever OnlyListenWhenEnable says.
        GameConnection.RemoveListener(OnReceiveMsg);
    }
}
