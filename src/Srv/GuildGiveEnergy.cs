/*
 * Carries a target user id and an error code, and moves them in and out of the protocol buffers
 * wire format. Both are varints: the id is field 1 and the error is field 2. WriteTo,
 * CalculateSize and the stream MergeFrom all use the same tags. They also share one rule: a field
 * at its default (0 or None) is left off the wire. Equals and GetHashCode look at exactly these
 * two values, so a parsed message and a built one with the same values compare equal.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Srv {

  /// <summary>
  ///帮会赠送体力
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildGiveEnergy : pb::IMessage<GuildGiveEnergy> {
    /// <summary>
    /// Shared parser; the factory lambda gives each parse a new empty message, which the stream
    /// MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<GuildGiveEnergy> _parser = new pb::MessageParser<GuildGiveEnergy>(() => new GuildGiveEnergy());
    public static pb::MessageParser<GuildGiveEnergy> Parser { get { return _parser; } }

    public static pb::Reflection.MessageDescriptor Descriptor {
      // Index 0 means this message must stay the first type in its file descriptor.
      get { return global::Srv.GuildGiveEnergyReflection.Descriptor.MessageTypes[0]; }
    }

    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GuildGiveEnergy Clone() {
      return new GuildGiveEnergy(this);
    }

    /// <summary>Field number for the "target_user_id" field.</summary>
    public const int TargetUserIdFieldNumber = 1;
    private int targetUserId_;
    /// <summary>
    ///申请赠送体力对象
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TargetUserId {
      get { return targetUserId_; }
      set {
        targetUserId_ = value;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 2;
    /// <summary>
    /// Starts at None, so an unset error is never written.
    /// </summary>
    private global::Srv.GuildGiveEnergy.Types.Error error_ = global::Srv.GuildGiveEnergy.Types.Error.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Srv.GuildGiveEnergy.Types.Error Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildGiveEnergy);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildGiveEnergy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TargetUserId != other.TargetUserId) return false;
      if (Error != other.Error) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Default values are left out of the hash, so a message holding only defaults hashes to 1,
      // the same as a new one, in step with Equals.
      if (TargetUserId != 0) hash ^= TargetUserId.GetHashCode();
      if (Error != global::Srv.GuildGiveEnergy.Types.Error.None) hash ^= Error.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is not written; a reader sees a missing field as 0 anyway.
      if (TargetUserId != 0) {
        // 8 is field number 1 shifted left by three, with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(TargetUserId);
      }
      if (Error != global::Srv.GuildGiveEnergy.Types.Error.None) {
        // 16 is field 2 with wire type 0; the enum is sent as its int value.
        output.WriteRawTag(16);
        output.WriteEnum((int) Error);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (TargetUserId != 0) {
        // One tag byte plus the varint length: an id of 300 takes two varint bytes, giving 3 in
        // total. A negative id takes ten.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetUserId);
      }
      if (Error != global::Srv.GuildGiveEnergy.Types.Error.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildGiveEnergy other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field back to 0 or None.
      if (other.TargetUserId != 0) {
        TargetUserId = other.TargetUserId;
      }
      if (other.Error != global::Srv.GuildGiveEnergy.Types.Error.None) {
        Error = other.Error;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; if a field appears twice, the
      // last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not stored, so they are gone if the message is written
            // out again.
            input.SkipLastField();
            break;
          case 8: {
            TargetUserId = input.ReadInt32();
            break;
          }
          case 16: {
            // The plain cast keeps numbers outside the enum as they are rather than rejecting
            // them.
            error_ = (global::Srv.GuildGiveEnergy.Types.Error) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the GuildGiveEnergy message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Error codes for this message; None (0) is the default and is never serialized.
      /// </summary>
      public enum Error {
        [pbr::OriginalName("None")] None = 0,
        [pbr::OriginalName("FullEnergy")] FullEnergy = 1,
        [pbr::OriginalName("RequestDontExist")] RequestDontExist = 2,
        [pbr::OriginalName("HelpAgin")] HelpAgin = 3,
      }

    }
    #endregion

  }

}
