using Common;
using UnityEngine;

/// <summary>
/// Implemented by objects that take in-game messages; GameMessage comes from the Common namespace.
/// </summary>
public interface IReceiveGameMessage
{
    /// <summary>
    /// 处理游戏消息
    /// </summary>
    /// <param name="gameMessage">游戏消息</param>
    void ReceiveGameMessage(GameMessage gameMessage);
}
