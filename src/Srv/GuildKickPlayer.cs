/*
 * Defines a protobuf message with a single int32 field, PlayerId, as field number 1, and encodes
 * it by hand with Google.Protobuf's coded streams. A value of 0 is the default and cannot be told
 * apart from an unset field: it is not written, does not change the hash and is not copied by
 * MergeFrom. Parser builds an empty instance and fills it through MergeFrom(CodedInputStream).
 */
using pb = global::Google.Protobuf;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Srv {

public sealed class GuildKickPlayer : pb::IMessage<GuildKickPlayer>
    , pb::IDeepCloneable<GuildKickPlayer>
{
  private static readonly pb::MessageParser<GuildKickPlayer> _parser = new pb::MessageParser<GuildKickPlayer>(() => new GuildKickPlayer());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuildKickPlayer> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::Reflection.MessageDescriptor Descriptor { get => global::Srv.SvQueryRankReflection.Descriptor.MessageTypes[4]; }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pb::Reflection.MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildKickPlayer() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildKickPlayer(GuildKickPlayer other) : this() {
    // A plain int copy, so the clone shares nothing with the original.
    playerId_ = other.playerId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuildKickPlayer Clone() => new GuildKickPlayer(this);

  /// <summary>Field number for the "player_id" field.</summary>
  public const int PlayerIdFieldNumber = 1;
  private int playerId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int PlayerId {
    get { return playerId_; }
    set {
      playerId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) => Equals(other as GuildKickPlayer);
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuildKickPlayer other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (PlayerId != other.PlayerId) return false;
    return true;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A PlayerId of 0 leaves the hash at 1, the same as an empty message.
    if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (PlayerId != 0) {
      // Tag 8 is field 1 with wire type 0, a varint.
      output.WriteRawTag(8);
      output.WriteInt32(PlayerId);
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (PlayerId != 0) {
      // For PlayerId = 300 this adds 1 tag byte + 2 varint bytes = 3; negative values take 10
      // value bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
    }
    return size;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuildKickPlayer other) {
    if (other == null) {
      return;
    }
    // Merging from a message whose PlayerId is 0 leaves this value unchanged.
    if (other.PlayerId != 0) {
      PlayerId = other.PlayerId;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Loops until ReadTag returns 0 at end of input; if tag 8 appears twice, the last value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        default:
          // Other tags are skipped and dropped, including field 1 sent with another wire type.
          input.SkipLastField();
          break;
        case 8: {
          PlayerId = input.ReadInt32();
          break;
        }
      }
    }
  }
}

}

#endregion
