using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Srv {
  /// <summary>
  /// Guild settings carried inside CreateGuild under field 1. Each setting below has a matching
  /// CreateGuildError code in the reply when it is refused.
  /// </summary>
  public sealed class GuildBaseInfo : pb::IMessage<GuildBaseInfo>, pb::IDeepCloneable<GuildBaseInfo> {
    private static readonly pb::MessageParser<GuildBaseInfo> _parser = null;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildBaseInfo> Parser => null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor => null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor => null;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildBaseInfo Clone() => null;

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Field 1. A refused name comes back as InvalidName; an unset proto3 string reads as empty.
    /// </summary>
    private string name_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get => null;
      set {}
    }

    /// <summary>Field number for the "flag" field.</summary>
    public const int FlagFieldNumber = 2;
    /// <summary>
    /// Field 2. A refused flag comes back as InvalidFlag.
    /// </summary>
    private string flag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Flag {
      get => null;
      set {}
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 3;
    /// <summary>
    /// Field 3. A refused description comes back as InvalidDescription.
    /// </summary>
    private string description_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get => null;
      set {}
    }

    /// <summary>Field number for the "recruitment" field.</summary>
    public const int RecruitmentFieldNumber = 4;
    /// <summary>
    /// Field 4, whether the guild recruits. False is the proto3 default and is not written to the
    /// wire.
    /// </summary>
    private bool recruitment_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Recruitment {
      get => false;
      set {}
    }

    /// <summary>Field number for the "levelLimit" field.</summary>
    public const int LevelLimitFieldNumber = 5;
    /// <summary>
    /// Field 5, the minimum level to join. A value the server refuses comes back as
    /// InvalidLevelLimit.
    /// </summary>
    private int levelLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LevelLimit {
      get => 0;
      set {}
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return false;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildBaseInfo other) {
      return false;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      return 0;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() => null;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() => 0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildBaseInfo other) {}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {}

  }

}
