/*
 * Sends messages through GameConnector, counting each Send per opcode in a shared table and, when
 * a send is refused, retrying once a second from a coroutine on GameManager. Each instance holds
 * its own failure callback and try limit: Default logs failures, IgnoreFail drops them, and
 * SendWithErrorHandler builds a fresh instance per call. Listener methods pass straight to
 * GameConnector.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Common;
using Srv;
using Google.Protobuf;
using Google.Protobuf.Collections;
using UnityEngine;
using Debug = UnityEngine.Debug;

public class GameConnection {
  private const int MAXSENDTIME = 3;
  private System.Action<OpCode> OnSendFail;

  private float MaxSendTime;

  private static GameConnection defalutConnection;
  private static GameConnection ignoreFailConnection;
  private static Dictionary<OpCode, int> sendStatistics;

  public static GameConnection IgnoreFail {
    get {
      return ignoreFailConnection;
    }
  }

  /// <summary>
  /// Made on first use; its send failures are logged.
  /// </summary>
  public static GameConnection Default {
    get {
      if (defalutConnection == null)
        defalutConnection = Create((code) => { Debug.LogError("Send failed: " + code); });
      return defalutConnection;
    }
  }

  public static GameConnection Create(System.Action<OpCode> onSendFail, float maxSendTime = MAXSENDTIME) {
    return new GameConnection { OnSendFail = onSendFail, MaxSendTime = maxSendTime };
  }

  /// <summary>
  /// Sends now; when the engine can't take it, tries again each second on the game's object,
  /// MaxSendTime tries in all, then reports the failure.
  /// </summary>
  public void Send(OpCode code, IMessage message = null) {
    if (sendStatistics == null)
      sendStatistics = new Dictionary<OpCode, int>();
    // A missing opcode leaves count at 0, so its first Send records 1.
    sendStatistics.TryGetValue(code, out int count);
    sendStatistics[code] = count + 1;
    if (!GameConnector.Send(code, message))
      GameManager.Instance.StartCoroutine(DelaySendMsg(code, message));
  }

  IEnumerator DelaySendMsg(OpCode code, IMessage message) {
    // The first try happened in Send, so with the default 3 the loop tries twice more, about one
    // and two seconds later; a limit of 1 or less skips the loop and reports failure at once.
    for (int tries = 1; tries < MaxSendTime; tries++) {
      yield return new WaitForSeconds(1f);
      if (GameConnector.Send(code, message))
        yield break;
    }
    OnSendFail(code);
  }

  public static void SendWithErrorHandler(OpCode code, IMessage message, System.Action errorHandler, float maxSendTime = MAXSENDTIME) {
    var connection = Create((e) => { errorHandler(); }, maxSendTime);
    connection.Send(code, message);
  }

  public static void SendWithErrorHandler(OpCode code, System.Action errorHandler, float maxSendTime = MAXSENDTIME) {
    var connection = Create((e) => { errorHandler(); }, maxSendTime);
    connection.Send(code);
  }

  public static void AddListener(System.Action<GameMessage> handler) {
    GameConnector.AddGameMessageHandler(handler);
  }

  public static void RemoveListener(System.Action<GameMessage> handler) {
    GameConnector.RemoveGameMessageHandler(handler);
  }

  static GameConnection() {
    // Runs before any static member is used, so IgnoreFail is never null when read.
    ignoreFailConnection = Create((code) => { });
  }

}
