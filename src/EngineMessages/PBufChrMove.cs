/*
 * Carries one move as two protobuf fields: the role id (field 1, varint, tag 8) and the target
 * transform (field 2, length-prefixed message, tag 18). A role id of 0 is not written, so after
 * parsing it cannot be told apart from an absent id. A null Trans is absent and compares equal
 * only to another null. Copying and merging build a fresh PBufTransform and merge into it, and
 * parsing also merges repeated Trans records into one.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
#pragma warning disable 0612, 1591, 3021
#region Designer generated code
namespace EngineMessages {

  /// <summary>
  /// CHARACTER_MOVE: the athlete RoleId (his index in the start order) moved to Trans.
  /// </summary>
  public sealed partial class PBufChrMove : pb::IMessage<PBufChrMove>, pb::IDeepCloneable<PBufChrMove>
  {
    private static readonly pb::MessageParser<PBufChrMove> _parser = new pb::MessageParser<PBufChrMove>(() => new PBufChrMove());
    public static pb::MessageParser<PBufChrMove> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return PBufChrMoveReflection.Descriptor.MessageTypes[0]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PBufChrMove() {
    }

    public PBufChrMove(PBufChrMove other) : this() {
      MergeFrom(other);
    }

    public PBufChrMove Clone() {
      return new PBufChrMove(this);
    }

    public const int RoleIdFieldNumber = 1;
    public int RoleId { get; set; }

    public const int TransFieldNumber = 2;
    public global::EngineMessages.PBufTransform Trans { get; set; }

    public override bool Equals(object other) {
      return Equals(other as PBufChrMove);
    }

    public bool Equals(PBufChrMove other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Equal only when both ids match and the two transforms are either both null or have the
      // same coordinates.
      return RoleId == other.RoleId && object.Equals(Trans, other.Trans);
    }

    public override int GetHashCode() {
      // A missing transform hashes to 0, so RoleId alone decides the hash.
      return RoleId.GetHashCode() ^ (Trans == null ? 0 : Trans.GetHashCode());
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RoleId);
      }
      if (Trans != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Trans);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoleId);
      // Worked example: RoleId 3 with Trans (0, 0, 0) gives 1 + 1 for the id and 1 + 1 for the
      // empty transform, which still costs its tag and a zero length, for 4 bytes in total.
      if (Trans != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Trans);
      return size;
    }

    public void MergeFrom(PBufChrMove other) {
      if (other == null) {
        return;
      }
      // A zero RoleId in other leaves this move's id unchanged.
      if (other.RoleId != 0) RoleId = other.RoleId;
      if (other.Trans != null) {
        if (Trans == null) Trans = new global::EngineMessages.PBufTransform();
        Trans.MergeFrom(other.Trans);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8:
            RoleId = input.ReadInt32();
            break;
          case 18:
            if (Trans == null) Trans = new global::EngineMessages.PBufTransform();
            input.ReadMessage(Trans);
            break;
        }
      }
    }
  }
}
#endregion Designer generated code
