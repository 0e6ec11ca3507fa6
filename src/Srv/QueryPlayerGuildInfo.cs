/*
 * Carries a single int player id as a protobuf message and moves it to and from the wire format.
 * Under proto3 rules a zero id is never written and reads back as zero. The same zero check drives
 * GetHashCode, CalculateSize and MergeFrom(QueryPlayerGuildInfo), so a zero id behaves as unset
 * throughout.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Srv {

#region Messages
  public sealed class QueryPlayerGuildInfo : pb::IMessage<QueryPlayerGuildInfo> {

    /// <summary>
    /// The factory builds a fresh instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<QueryPlayerGuildInfo> _parser = new pb::MessageParser<QueryPlayerGuildInfo>(() => new QueryPlayerGuildInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<QueryPlayerGuildInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves to the first message type in QueryPlayerGuildInfoReflection's file descriptor.
      get { return global::Srv.QueryPlayerGuildInfoReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QueryPlayerGuildInfo Clone() {
      QueryPlayerGuildInfo clone = new QueryPlayerGuildInfo();
      // The only field is an int, so this copy is fully independent.
      clone.playerId_ = playerId_;
      return clone;
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    /// <summary>
    /// Signed 32-bit; a negative id is sign-extended on the wire and takes 10 bytes.
    /// </summary>
    private int playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as QueryPlayerGuildInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(QueryPlayerGuildInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero id leaves the hash at 1, matching an empty message.
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 shifted left by three with varint wire type 0. A zero id is skipped, so
      // an empty message serialises to zero bytes.
      if (PlayerId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId != 0) {
        // For example, PlayerId 150 needs a 2-byte varint because it is at least 128, giving 1 + 2
        // = 3. A zero id gives 0.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(QueryPlayerGuildInfo other) {
      if (other == null) {
        return;
      }
      // A zero id in other never overwrites an id already set here.
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag returns 0 at the end of input; if tag 8 repeats, the last
      // value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped, so extra data from a wider schema does not stop parsing.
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
#endregion

}
