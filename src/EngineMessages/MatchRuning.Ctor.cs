namespace EngineMessages {
  public sealed partial class MatchRuning {
    public MatchRuning() {
    }

    /// <summary>
    /// A deep copy: every field of this message is a value or a list of values that MergeFrom
    /// copies, so the copy shares nothing with the source.
    /// </summary>
    public MatchRuning(MatchRuning other) : this() {
      MergeFrom(other);
    }
  }
}
