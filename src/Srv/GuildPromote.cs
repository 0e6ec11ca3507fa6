/*
 * Defines a protobuf message carrying one int32 field, TargetId, as field number 1, and encodes it
 * by hand on Google.Protobuf's coded streams. A value of 0 also means "not set": WriteTo and
 * CalculateSize omit it, GetHashCode ignores it and MergeFrom(GuildPromote) never copies it over.
 * Reading goes through Parser, which makes an empty instance and calls
 * MergeFrom(CodedInputStream).
 */
using pb = global::Google.Protobuf;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Srv {

public sealed class GuildPromote : pb::IMessage<GuildPromote>
    , pb::IDeepCloneable<GuildPromote>
{
  private static readonly pb::MessageParser<GuildPromote> _parser = new pb::MessageParser<GuildPromote>(() => new GuildPromote());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildPromote> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::Reflection.MessageDescriptor Descriptor { get => global::Srv.SvQueryRankReflection.Descriptor.MessageTypes[5]; }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pb::Reflection.MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildPromote() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildPromote(GuildPromote other) : this() {
    // Copying the single int is a complete deep copy.
    targetId_ = other.targetId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildPromote Clone() => new GuildPromote(this);

  /// <summary>Field number for the "target_id" field.</summary>
  public const int TargetIdFieldNumber = 1;
  private int targetId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int TargetId {
    get { return targetId_; }
    set {
      targetId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) => Equals(other as GuildPromote);
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildPromote other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equality depends only on TargetId, so two distinct instances with the same value are equal.
    if (TargetId != other.TargetId) return false;
    return true;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (TargetId != 0) hash ^= TargetId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (TargetId != 0) {
      // Tag 8 = (1 << 3) | 0, which is field 1 with the varint wire type.
      output.WriteRawTag(8);
      output.WriteInt32(TargetId);
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (TargetId != 0) {
      // TargetId = 1 adds 1 tag byte + 1 value byte = 2. This must keep matching what WriteTo
      // emits, or length prefixes computed from CalculateSize will be wrong.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetId);
    }
    return size;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildPromote other) {
    if (other == null) {
      return;
    }
    // A source value of 0 is treated as absent and leaves TargetId as it is.
    if (other.TargetId != 0) {
      TargetId = other.TargetId;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // A 0 tag marks the end of input and stops the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        default:
          // Any tag besides 8 is skipped without being stored.
          input.SkipLastField();
          break;
        case 8: {
          TargetId = input.ReadInt32();
          break;
        }
      }
    }
  }
}

}

#endregion
