/*
 * Describes one guild member as a protobuf message: a player id, a name, an optional
 * ProfilePicInfo, a level, a helpTime, a list of medal counts, and a GuildRole. It serves as the
 * element type of GuildAllInfo's member list, and it keeps the same rule: defaults (0, empty name,
 * null picture, Normal role) are never written and are restored when absent. The medal counts are
 * written packed, while parsing accepts both the packed and the one-tag-per-value encoding.
 * CalculateSize must skip exactly what WriteTo skips.
 */
#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Srv {

  #region Messages
  public sealed class GuildMemberInfo : pb::IMessage<GuildMemberInfo>
  {
    private static readonly pb::MessageParser<GuildMemberInfo> _parser = new pb::MessageParser<GuildMemberInfo>(() => new GuildMemberInfo());

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;

    /// <summary>Field number for the "profilePic" field.</summary>
    public const int ProfilePicFieldNumber = 3;

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 4;

    /// <summary>Field number for the "helpTime" field.</summary>
    public const int HelpTimeFieldNumber = 5;

    /// <summary>Field number for the "medalCounts" field.</summary>
    public const int MedalCountsFieldNumber = 6;
    /// <summary>
    /// 50 is (field 6 &lt;&lt; 3) | wire type 2, so all counts go out as one length-delimited
    /// block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_medalCounts_codec
        = pb::FieldCodec.ForInt32(50U);

    /// <summary>Field number for the "role" field.</summary>
    public const int RoleFieldNumber = 7;

    private int playerId_;

    /// <summary>
    /// Starts empty and the setter rejects null, so the Name.Length checks below cannot hit a null.
    /// </summary>
    private string name_ = "";

    private ProfilePicInfo profilePic_;

    private int level_;

    private int helpTime_;

    private readonly pbc::RepeatedField<int> medalCounts_ = new pbc::RepeatedField<int>();

    /// <summary>
    /// Normal is the default role: a member with this role writes nothing for field 7, and a reader
    /// with no field 7 gets Normal back.
    /// </summary>
    private GuildRole role_ = global::Srv.GuildRole.Normal;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildMemberInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Srv.GuildMemberInfoReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildMemberInfo Clone() {
      var clone = new GuildMemberInfo();
      clone.playerId_ = playerId_;
      clone.name_ = name_;
      // The picture is cloned rather than shared between the copies.
      clone.profilePic_ = profilePic_ != null ? profilePic_.Clone() : null;
      clone.level_ = level_;
      clone.helpTime_ = helpTime_;
      // The counts are plain ints, so the clone gets its own independent list of the same values.
      clone.medalCounts_.Add(medalCounts_);
      clone.role_ = role_;
      return clone;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // A null name throws here instead of being stored.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Srv.ProfilePicInfo ProfilePic {
      get { return profilePic_; }
      set {
        profilePic_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HelpTime {
      get { return helpTime_; }
      set {
        helpTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MedalCounts {
      get { return medalCounts_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Srv.GuildRole Role {
      get { return role_; }
      set {
        // The setter has no range check, so an undefined numeric GuildRole is stored and later
        // written as its int.
        role_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildMemberInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildMemberInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      // The comparison is an ordinal string compare.
      if (Name != other.Name) return false;
      if (!object.Equals(ProfilePic, other.ProfilePic)) return false;
      if (Level != other.Level) return false;
      if (HelpTime != other.HelpTime) return false;
      if (!medalCounts_.Equals(other.medalCounts_)) return false;
      if (Role != other.Role) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      // An empty name is left out of the hash, matching WriteTo, which omits it.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (profilePic_ != null) hash ^= ProfilePic.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (HelpTime != 0) hash ^= HelpTime.GetHashCode();
      hash ^= medalCounts_.GetHashCode();
      // Normal is skipped because it is the value left unwritten.
      if (Role != global::Srv.GuildRole.Normal) hash ^= Role.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerId);
      }
      // An empty name writes nothing; 18 is field 2, length-delimited.
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (profilePic_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ProfilePic);
      }
      if (Level != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Level);
      }
      if (HelpTime != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(HelpTime);
      }
      // For example, counts [1, 2] write tag 50, length 2, then bytes 1 and 2, four bytes in
      // total; an empty list writes nothing.
      medalCounts_.WriteTo(output, _repeated_medalCounts_codec);
      // 56 is field 7 as a varint, and the enum is written as its int value.
      if (Role != global::Srv.GuildRole.Normal) {
        output.WriteRawTag(56);
        output.WriteEnum((int) Role);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
      }
      if (Name.Length != 0) {
        // The size includes the length prefix and the UTF-8 bytes, so "abc" costs 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (profilePic_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ProfilePic);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (HelpTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HelpTime);
      }
      // This gives the same total WriteTo produces, for example 4 bytes for [1, 2].
      size += medalCounts_.CalculateSize(_repeated_medalCounts_codec);
      if (Role != global::Srv.GuildRole.Normal) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Role);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildMemberInfo other) {
      if (other == null) {
        return;
      }
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      // An empty name in other never clears a set name.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.profilePic_ != null) {
        if (profilePic_ == null) {
          profilePic_ = new global::Srv.ProfilePicInfo();
        }
        ProfilePic.MergeFrom(other.ProfilePic);
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.HelpTime != 0) {
        HelpTime = other.HelpTime;
      }
      // The counts are appended, not replaced.
      medalCounts_.Add(other.medalCounts_);
      // Because Normal is treated as unset, a merge can never move a role back to Normal.
      if (other.Role != global::Srv.GuildRole.Normal) {
        Role = other.Role;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerId = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            if (profilePic_ == null) {
              profilePic_ = new global::Srv.ProfilePicInfo();
            }
            input.ReadMessage(profilePic_);
            break;
          }
          case 32: {
            Level = input.ReadInt32();
            break;
          }
          case 40: {
            HelpTime = input.ReadInt32();
            break;
          }
          // 50 is the packed form and 48, (6 << 3) | 0, is one varint per tag; AddEntriesFrom
          // reads either form into the same list.
          case 50:
          case 48: {
            medalCounts_.AddEntriesFrom(input, _repeated_medalCounts_codec);
            break;
          }
          case 56: {
            // Assigns the field directly with a cast, so enum numbers unknown to GuildRole are
            // kept as they are.
            role_ = (global::Srv.GuildRole) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

}

#endregion


#endregion Designer generated code
