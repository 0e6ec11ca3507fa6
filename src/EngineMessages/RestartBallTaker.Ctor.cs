namespace EngineMessages {
  public sealed partial class RestartBallTaker {
    public RestartBallTaker() {
    }

    /// <summary>
    /// A deep copy: every field of this message is a value or a list of values that MergeFrom
    /// copies, so the copy shares nothing with the source.
    /// </summary>
    public RestartBallTaker(RestartBallTaker other) : this() {
      MergeFrom(other);
    }
  }
}
