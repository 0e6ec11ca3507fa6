/*
 * Defines a protobuf message with four scalar fields (an int user id, a string content, an int
 * time value and an int id) and encodes it by hand with Google.Protobuf's coded streams. WriteTo
 * and CalculateSize both skip every field still at its default of 0 or empty string, so they must
 * agree field by field. MergeFrom(CodedInputStream) reads back the same tags. Parser creates an
 * empty instance and fills it through that MergeFrom, while Clone, Equals and GetHashCode all work
 * on the four field values.
 */
using pb = global::Google.Protobuf;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Srv {

public sealed class ChatText : pb::IMessage<ChatText>
    , pb::IDeepCloneable<ChatText>
{
  /// <summary>
  /// The factory gives the parser a fresh empty message each time, which the parser then fills from
  /// the input.
  /// </summary>
  private static readonly pb::MessageParser<ChatText> _parser = new pb::MessageParser<ChatText>(() => new ChatText());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ChatText> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::Reflection.MessageDescriptor Descriptor { get => global::Srv.SvQueryRankReflection.Descriptor.MessageTypes[13]; }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pb::Reflection.MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ChatText() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ChatText(ChatText other) : this() {
    // All four fields are ints or an immutable string, so copying the values is enough for an
    // independent clone.
    userID_ = other.userID_;
    content_ = other.content_;
    utcTime_ = other.utcTime_;
    id_ = other.id_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ChatText Clone() => new ChatText(this);

  /// <summary>Field number for the "user_i_d" field.</summary>
  public const int UserIDFieldNumber = 1;
  private int userID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int UserID {
    get { return userID_; }
    set {
      userID_ = value;
    }
  }

  /// <summary>Field number for the "content" field.</summary>
  public const int ContentFieldNumber = 2;
  /// <summary>
  /// Starts as "" so a new message reads as empty; an empty string is treated as absent in writing,
  /// sizing, hashing and merging.
  /// </summary>
  private string content_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Content {
    get { return content_; }
    set {
      content_ = value;
    }
  }

  /// <summary>Field number for the "utc_time" field.</summary>
  public const int UtcTimeFieldNumber = 3;
  private int utcTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int UtcTime {
    get { return utcTime_; }
    set {
      utcTime_ = value;
    }
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 4;
  private int id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) => Equals(other as ChatText);
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ChatText other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (UserID != other.UserID) return false;
    // String != compares by ordinal value, not by reference.
    if (Content != other.Content) return false;
    if (UtcTime != other.UtcTime) return false;
    if (Id != other.Id) return false;
    return true;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields, so a message with every field at its
    // default hashes to 1.
    int hash = 1;
    if (UserID != 0) hash ^= UserID.GetHashCode();
    if (!string.IsNullOrEmpty(Content)) hash ^= Content.GetHashCode();
    if (UtcTime != 0) hash ^= UtcTime.GetHashCode();
    if (Id != 0) hash ^= Id.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (UserID != 0) {
      // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
      output.WriteRawTag(8);
      output.WriteInt32(UserID);
    }
    if (!string.IsNullOrEmpty(Content)) {
      // Tag 18 is field 2 with wire type 2 (length-delimited): (2 << 3) | 2. WriteString emits the
      // UTF-8 byte length and then the bytes.
      output.WriteRawTag(18);
      output.WriteString(Content);
    }
    if (UtcTime != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(UtcTime);
    }
    if (Id != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Id);
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (UserID != 0) {
      // Each present field costs one tag byte plus its value. For example, UserID = 5 adds 1 + 1 =
      // 2, while a negative int32 is sign-extended and takes 10 value bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserID);
    }
    if (!string.IsNullOrEmpty(Content)) {
      // For Content = "hi" this adds 1 tag byte + 1 length byte + 2 data bytes = 4.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
    }
    if (UtcTime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(UtcTime);
    }
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    return size;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ChatText other) {
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so merging cannot reset a field back to 0 or "".
    if (other.UserID != 0) {
      UserID = other.UserID;
    }
    if (!string.IsNullOrEmpty(other.Content)) {
      Content = other.Content;
    }
    if (other.UtcTime != 0) {
      UtcTime = other.UtcTime;
    }
    if (other.Id != 0) {
      Id = other.Id;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at end of input, which ends the loop; a field seen twice keeps the last
    // value read.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        default:
          // Unknown tags are skipped and not kept, so they are lost when the message is written
          // again. This includes a known field number sent with a different wire type.
          input.SkipLastField();
          break;
        case 8: {
          UserID = input.ReadInt32();
          break;
        }
        case 18: {
          Content = input.ReadString();
          break;
        }
        case 24: {
          UtcTime = input.ReadInt32();
          break;
        }
        case 32: {
          Id = input.ReadInt32();
          break;
        }
      }
    }
  }
}

}

#endregion
