/*
 * Holds one guild's full record: a guild id, an optional nested GuildBaseInfo, a list of
 * GuildMemberInfo entries, a maximum member count and a crdId, all in protobuf form. CalculateSize
 * and WriteTo must skip and include exactly the same fields, so the length they report matches the
 * bytes written. MergeFrom(CodedInputStream) rebuilds an instance by dispatching on each wire tag,
 * and MergeFrom(GuildAllInfo) overlays one instance onto another. Scalars equal to 0 and a null
 * BaseInfo count as unset and are never written, so after a round trip they cannot be told apart
 * from absent fields.
 */
#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Srv {

  #region Messages
  public sealed class GuildAllInfo : pb::IMessage<GuildAllInfo>
  {
    /// <summary>
    /// The factory lambda gives every parse its own new instance to fill.
    /// </summary>
    private static readonly pb::MessageParser<GuildAllInfo> _parser = new pb::MessageParser<GuildAllInfo>(() => new GuildAllInfo());

    /// <summary>Field number for the "guildId" field.</summary>
    public const int GuildIdFieldNumber = 1;

    /// <summary>Field number for the "baseInfo" field.</summary>
    public const int BaseInfoFieldNumber = 2;

    /// <summary>Field number for the "members" field.</summary>
    public const int MembersFieldNumber = 3;
    /// <summary>
    /// 26 is (field 3 &lt;&lt; 3) | wire type 2, so each member goes out as its own tag plus a
    /// length-prefixed GuildMemberInfo, and case 26 in MergeFrom reads it back with this same
    /// codec.
    /// </summary>
    private static readonly pb::FieldCodec<global::Srv.GuildMemberInfo> _repeated_members_codec
        = pb::FieldCodec.ForMessage(26, global::Srv.GuildMemberInfo.Parser);

    /// <summary>Field number for the "maxMemberCount" field.</summary>
    public const int MaxMemberCountFieldNumber = 4;

    /// <summary>Field number for the "crdId" field.</summary>
    public const int CrdIdFieldNumber = 5;

    private int guildId_;

    private global::Srv.GuildBaseInfo baseInfo_;

    /// <summary>
    /// The list is readonly and never null, so callers change the members by editing the Members
    /// list, not by swapping it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Srv.GuildMemberInfo> members_ = new pbc::RepeatedField<global::Srv.GuildMemberInfo>();

    private int maxMemberCount_;

    private int crdId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildAllInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reads the first message type registered in GuildAllInfoReflection's descriptor.
      get { return global::Srv.GuildAllInfoReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildAllInfo Clone() {
      var clone = new GuildAllInfo();
      clone.guildId_ = guildId_;
      // BaseInfo is cloned rather than shared, so editing the clone's nested info leaves the
      // source untouched.
      clone.baseInfo_ = baseInfo_ != null ? baseInfo_.Clone() : null;
      // members_ is readonly and cannot be assigned, so the clone's empty list is filled from a
      // clone of the source list.
      clone.members_.Add(members_.Clone());
      clone.maxMemberCount_ = maxMemberCount_;
      clone.crdId_ = crdId_;
      return clone;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuildId {
      get { return guildId_; }
      set {
        guildId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Srv.GuildBaseInfo BaseInfo {
      get { return baseInfo_; }
      set {
        baseInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Srv.GuildMemberInfo> Members {
      // There is no setter, so Members can never be null.
      get { return members_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxMemberCount {
      get { return maxMemberCount_; }
      set {
        maxMemberCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CrdId {
      get { return crdId_; }
      set {
        crdId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildAllInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildAllInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GuildId != other.GuildId) return false;
      // object.Equals treats two null BaseInfo values as equal and a null against a non-null as
      // unequal.
      if (!object.Equals(BaseInfo, other.BaseInfo)) return false;
      if (!members_.Equals(other.members_)) return false;
      if (MaxMemberCount != other.MaxMemberCount) return false;
      if (CrdId != other.CrdId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped to match what WriteTo omits. For example, GuildId = 5 alone gives
      // 1 ^ 5 = 4, which is then XORed with the members hash.
      if (GuildId != 0) hash ^= GuildId.GetHashCode();
      if (baseInfo_ != null) hash ^= BaseInfo.GetHashCode();
      hash ^= members_.GetHashCode();
      if (MaxMemberCount != 0) hash ^= MaxMemberCount.GetHashCode();
      if (CrdId != 0) hash ^= CrdId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order; 8 is field 1 as a varint.
      if (GuildId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GuildId);
      }
      if (baseInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(BaseInfo);
      }
      // An empty list writes no bytes at all.
      members_.WriteTo(output, _repeated_members_codec);
      if (MaxMemberCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MaxMemberCount);
      }
      if (CrdId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(CrdId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GuildId != 0) {
        // The 1 counts the tag byte, since every field number here is below 16. For example,
        // GuildId = 300 costs 1 + 2 = 3 bytes, and a negative value costs 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildId);
      }
      if (baseInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseInfo);
      }
      size += members_.CalculateSize(_repeated_members_codec);
      if (MaxMemberCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxMemberCount);
      }
      if (CrdId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CrdId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildAllInfo other) {
      // Merging null is a no-op.
      if (other == null) {
        return;
      }
      // A zero in other never overwrites, so a merge cannot reset a field to 0.
      if (other.GuildId != 0) {
        GuildId = other.GuildId;
      }
      // The nested info is merged field by field into the existing instance, not replaced.
      if (other.baseInfo_ != null) {
        if (baseInfo_ == null) {
          baseInfo_ = new global::Srv.GuildBaseInfo();
        }
        BaseInfo.MergeFrom(other.BaseInfo);
      }
      // Members are appended, so merging the same source twice duplicates every entry.
      members_.Add(other.members_);
      if (other.MaxMemberCount != 0) {
        MaxMemberCount = other.MaxMemberCount;
      }
      if (other.CrdId != 0) {
        CrdId = other.CrdId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Unrecognised fields are consumed and discarded, so re-serializing drops them.
            input.SkipLastField();
            break;
          case 8: {
            GuildId = input.ReadInt32();
            break;
          }
          case 18: {
            // Repeated occurrences of field 2 merge into the same BaseInfo instead of replacing
            // it.
            if (baseInfo_ == null) {
              baseInfo_ = new global::Srv.GuildBaseInfo();
            }
            input.ReadMessage(baseInfo_);
            break;
          }
          case 26: {
            // Each tag 26 adds one member.
            members_.AddEntriesFrom(input, _repeated_members_codec);
            break;
          }
          case 32: {
            MaxMemberCount = input.ReadInt32();
            break;
          }
          case 40: {
            CrdId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion


#endregion Designer generated code
