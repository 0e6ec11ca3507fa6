/*
 * Carries one optional start position (a PBufTransform) as protobuf field 1. Parsing creates Pos
 * the first time its tag appears and merges any later occurrence into it. The copy constructor
 * goes through MergeFrom, which builds a new PBufTransform instead of sharing the source's. A null
 * Pos counts as absent in equality, hashing, sizing and writing.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
#pragma warning disable 0612, 1591, 3021
#region Designer generated code
namespace EngineMessages {

  /// <summary>
  /// Where an athlete starts the match.
  /// </summary>
  public sealed partial class AthletePos : pb::IMessage<AthletePos>, pb::IDeepCloneable<AthletePos>
  {
    private static readonly pb::MessageParser<AthletePos> _parser = new pb::MessageParser<AthletePos>(() => new AthletePos());
    public static pb::MessageParser<AthletePos> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Third message type of MatchConfig.proto's descriptor, which is AthletePos's place in the
      // type list MatchConfigReflection builds.
      get { return MatchConfigReflection.Descriptor.MessageTypes[2]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AthletePos() {
    }

    public AthletePos(AthletePos other) : this() {
      MergeFrom(other);
    }

    public AthletePos Clone() {
      return new AthletePos(this);
    }

    public const int PosFieldNumber = 1;
    public global::EngineMessages.PBufTransform Pos { get; set; }

    public override bool Equals(object other) {
      return Equals(other as AthletePos);
    }

    public bool Equals(AthletePos other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // object.Equals makes two null positions equal and a null against a set one unequal, then
      // compares coordinates.
      return object.Equals(Pos, other.Pos);
    }

    public override int GetHashCode() {
      return (Pos == null ? 0 : Pos.GetHashCode());
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Pos != null) {
        // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), a length-prefixed message; the leading
        // 1 in CalculateSize is this one tag byte.
        output.WriteRawTag(10);
        output.WriteMessage(Pos);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Pos != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      return size;
    }

    public void MergeFrom(AthletePos other) {
      if (other == null) {
        return;
      }
      if (other.Pos != null) {
        // Merging into an existing Pos keeps the coordinates the other side leaves at zero: (5, 0,
        // 0) merged with (0, 7, 0) gives (5, 7, 0).
        if (Pos == null) Pos = new global::EngineMessages.PBufTransform();
        Pos.MergeFrom(other.Pos);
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
            if (Pos == null) Pos = new global::EngineMessages.PBufTransform();
            input.ReadMessage(Pos);
            break;
        }
      }
    }
  }
}
#endregion Designer generated code
