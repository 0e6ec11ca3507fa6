/*
 * Defines a protobuf message holding one nested GuildBaseInfo message as field 1 and encodes it by
 * hand with Google.Protobuf's coded streams. A null Info means the field is absent: it is not
 * written, sized, hashed or merged. Both MergeFrom overloads fill an existing nested instance,
 * creating an empty one first if needed, so nested fields are combined rather than replaced
 * wholesale.
 */
using pb = global::Google.Protobuf;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Srv {

public sealed class EditGuildInfo : pb::IMessage<EditGuildInfo>
    , pb::IDeepCloneable<EditGuildInfo>
{
  private static readonly pb::MessageParser<EditGuildInfo> _parser = new pb::MessageParser<EditGuildInfo>(() => new EditGuildInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<EditGuildInfo> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::Reflection.MessageDescriptor Descriptor { get => global::Srv.SvQueryRankReflection.Descriptor.MessageTypes[3]; }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pb::Reflection.MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EditGuildInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EditGuildInfo(EditGuildInfo other) : this() {
    // Clones the nested message so the copy and the original do not share it.
    info_ = other.info_ != null ? other.info_.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EditGuildInfo Clone() => new EditGuildInfo(this);

  /// <summary>Field number for the "info" field.</summary>
  public const int InfoFieldNumber = 1;
  /// <summary>
  /// The setter stores the given reference as is, so later changes to that object show up in this
  /// message.
  /// </summary>
  private global::Srv.GuildBaseInfo info_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Srv.GuildBaseInfo Info {
    get { return info_; }
    set {
      info_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) => Equals(other as EditGuildInfo);
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(EditGuildInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals returns false when exactly one side is null and otherwise uses the nested
    // message's Equals.
    if (!object.Equals(Info, other.Info)) return false;
    return true;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (info_ != null) hash ^= Info.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (info_ != null) {
      // Tag 10 is field 1 with wire type 2; WriteMessage writes the nested message's length and
      // then its bytes.
      output.WriteRawTag(10);
      output.WriteMessage(Info);
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (info_ != null) {
      // ComputeMessageSize counts the length prefix plus the nested size, so an empty nested
      // message still costs 1 tag byte + 1 length byte = 2.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
    }
    return size;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(EditGuildInfo other) {
    if (other == null) {
      return;
    }
    if (other.info_ != null) {
      if (info_ == null) {
        info_ = new global::Srv.GuildBaseInfo();
      }
      // Merges field by field into this message's own instance instead of taking other's
      // reference.
      Info.MergeFrom(other.Info);
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        default:
          // Any tag other than 10 is skipped and dropped.
          input.SkipLastField();
          break;
        case 10: {
          if (info_ == null) {
            info_ = new global::Srv.GuildBaseInfo();
          }
          // ReadMessage reads the length prefix and merges those bytes into info_, so repeated
          // occurrences of field 1 accumulate into one nested message.
          input.ReadMessage(info_);
          break;
        }
      }
    }
  }
}

}

#endregion
