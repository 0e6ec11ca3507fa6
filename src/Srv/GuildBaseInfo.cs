/*
 * Carries a guild's descriptive settings: name, flag text, description, a recruitment switch and a
 * level limit; CreateGuild nests it as its only field. Under proto3 rules each field is written
 * only when it is non-default (empty string, false, 0). WriteTo, CalculateSize, GetHashCode and
 * MergeFrom(GuildBaseInfo) repeat these same tests and must stay in step. CalculateSize also feeds
 * CreateGuild's length prefix for this message, so any mismatch with WriteTo corrupts the
 * enclosing stream.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Srv {
  public sealed class GuildBaseInfo : pb::IMessage<GuildBaseInfo>, pb::IDeepCloneable<GuildBaseInfo> {
    private static readonly pb::MessageParser<GuildBaseInfo> _parser = new pb::MessageParser<GuildBaseInfo>(() => new GuildBaseInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildBaseInfo> Parser => _parser;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor => global::Srv.SvQueryRankReflection.Descriptor.MessageTypes[0];
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildBaseInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildBaseInfo(GuildBaseInfo other) : this() {
      // Strings are immutable and the other fields are value types, so copying them gives an
      // independent clone.
      name_ = other.name_;
      flag_ = other.flag_;
      description_ = other.description_;
      recruitment_ = other.recruitment_;
      levelLimit_ = other.levelLimit_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildBaseInfo Clone() => new GuildBaseInfo(this);

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// The strings start empty rather than null. GetHashCode, WriteTo, CalculateSize and MergeFrom
    /// read .Length without a null check and depend on this.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get => name_;
      set {
        // CheckNotNull throws ArgumentNullException on null, which preserves the non-null rule
        // that the .Length tests rely on.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "flag" field.</summary>
    public const int FlagFieldNumber = 2;
    private string flag_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Flag {
      get => flag_;
      set {
        flag_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 3;
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get => description_;
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "recruitment" field.</summary>
    public const int RecruitmentFieldNumber = 4;
    private bool recruitment_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Recruitment {
      get => recruitment_;
      set {
        recruitment_ = value;
      }
    }

    /// <summary>Field number for the "levelLimit" field.</summary>
    public const int LevelLimitFieldNumber = 5;
    private int levelLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LevelLimit {
      get => levelLimit_;
      set {
        levelLimit_ = value;
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildBaseInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildBaseInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The == operator compares strings ordinally, so case and culture differences make messages
      // unequal.
      if (Name != other.Name) return false;
      if (Flag != other.Flag) return false;
      if (Description != other.Description) return false;
      if (Recruitment != other.Recruitment) return false;
      if (LevelLimit != other.LevelLimit) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Flag.Length != 0) hash ^= Flag.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (Recruitment != false) hash ^= Recruitment.GetHashCode();
      if (LevelLimit != 0) hash ^= LevelLimit.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order: tags 10, 18 and 26 are length-delimited strings for
      // fields 1 to 3, and 32 and 40 are varints for fields 4 and 5.
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (Flag.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Flag);
      }
      if (Description.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Description);
      }
      if (Recruitment != false) {
        output.WriteRawTag(32);
        output.WriteBool(Recruitment);
      }
      if (LevelLimit != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(LevelLimit);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        // ComputeStringSize counts a varint length prefix plus the UTF-8 byte count, not the char
        // count. Name "Abc" adds 1 + 1 + 3 = 5 bytes, and each two-byte UTF-8 character adds 2
        // rather than 1.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Flag.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Flag);
      }
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (Recruitment != false) {
        size += 1 + 1;
      }
      if (LevelLimit != 0) {
        // A negative limit costs 1 + 10 bytes because the int32 is sign-extended, and 0 costs
        // nothing because it is omitted.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelLimit);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildBaseInfo other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging from an instance whose Name is "" keeps the
      // current name.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Flag.Length != 0) {
        Flag = other.Flag;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      // A false recruitment flag in other never switches a true one off.
      if (other.Recruitment != false) {
        Recruitment = other.Recruitment;
      }
      if (other.LevelLimit != 0) {
        LevelLimit = other.LevelLimit;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // A repeated string field replaces the earlier value, unlike CreateGuild's nested
            // field, which merges.
            Name = input.ReadString();
            break;
          }
          case 18: {
            Flag = input.ReadString();
            break;
          }
          case 26: {
            Description = input.ReadString();
            break;
          }
          case 32: {
            Recruitment = input.ReadBool();
            break;
          }
          case 40: {
            // The varint is read and truncated to 32 bits, which reverses WriteInt32's sign
            // extension for negative limits.
            LevelLimit = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
