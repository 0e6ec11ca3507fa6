namespace Srv {
  public sealed partial class BuffData {
    public BuffData() {
    }

    /// <summary>
    /// A deep copy: every field of this message is a value or a message that MergeFrom copies into
    /// a new instance, so the copy shares nothing with the source.
    /// </summary>
    public BuffData(BuffData other) : this() {
      MergeFrom(other);
    }
  }
}
