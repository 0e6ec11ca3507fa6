/*
 * Wraps one athlete's optional AthletePos as protobuf field 1 (tag 10, length-prefixed), so the
 * nesting on the wire is MatchPlayer, then AthletePos, then PBufTransform. A null AthletePos is
 * treated as absent: nothing is written, its size is 0, and equality treats two absent positions
 * as equal. Copying and merging build a fresh AthletePos and merge into it, so a copy holds its
 * own position objects.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
#pragma warning disable 0612, 1591, 3021
#region Designer generated code
namespace EngineMessages {

  /// <summary>
  /// An athlete of the match (MatchConfig.Players, in the start order) and where he starts.
  /// </summary>
  public sealed partial class MatchPlayer : pb::IMessage<MatchPlayer>, pb::IDeepCloneable<MatchPlayer>
  {
    private static readonly pb::MessageParser<MatchPlayer> _parser = new pb::MessageParser<MatchPlayer>(() => new MatchPlayer());
    public static pb::MessageParser<MatchPlayer> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return MatchConfigReflection.Descriptor.MessageTypes[3]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MatchPlayer() {
    }

    public MatchPlayer(MatchPlayer other) : this() {
      MergeFrom(other);
    }

    public MatchPlayer Clone() {
      return new MatchPlayer(this);
    }

    public const int AthletePosFieldNumber = 1;
    public global::EngineMessages.AthletePos AthletePos { get; set; }

    public override bool Equals(object other) {
      return Equals(other as MatchPlayer);
    }

    public bool Equals(MatchPlayer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Compares through AthletePos.Equals, which in turn compares the coordinates of Pos.
      return object.Equals(AthletePos, other.AthletePos);
    }

    public override int GetHashCode() {
      return (AthletePos == null ? 0 : AthletePos.GetHashCode());
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (AthletePos != null) {
        output.WriteRawTag(10);
        output.WriteMessage(AthletePos);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // Worked example: an AthletePos whose Pos is (1000, 0, 0) is 5 bytes (tag, length, then 3
      // for X), so this adds 1 + 1 + 5 = 7.
      if (AthletePos != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(AthletePos);
      return size;
    }

    public void MergeFrom(MatchPlayer other) {
      if (other == null) {
        return;
      }
      if (other.AthletePos != null) {
        if (AthletePos == null) AthletePos = new global::EngineMessages.AthletePos();
        AthletePos.MergeFrom(other.AthletePos);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10:
            // Because the object is created on first use and the reader fills the existing object,
            // a repeated tag 10 merges instead of replacing.
            if (AthletePos == null) AthletePos = new global::EngineMessages.AthletePos();
            input.ReadMessage(AthletePos);
            break;
        }
      }
    }
  }
}
#endregion Designer generated code
