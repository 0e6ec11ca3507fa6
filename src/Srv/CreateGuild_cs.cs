using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
/// <summary>
/// Numeric values are what travel on the wire, so existing members must keep their numbers. None at
/// 0 is what a reply reads as when the error field is absent.
/// </summary>
public enum CreateGuildError {
  None = 0, 
  NotEnoughCoin = 1, 
  InvalidLevelLimit = 2, 
  InvalidName = 3, 
  InvalidFlag = 4, 
  InvalidDescription = 5, 
}

namespace Srv {
  /// <summary>
  /// Request to create a guild. All guild settings travel inside the single BaseInfo message rather
  /// than as separate fields.
  /// </summary>
  public sealed class CreateGuild : pb::IMessage<CreateGuild>, pb::IDeepCloneable<CreateGuild> {
    private static readonly pb::MessageParser<CreateGuild> _parser = null;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CreateGuild> Parser => null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor => null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor => null;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateGuild Clone() => null;

    /// <summary>Field number for the "baseInfo" field.</summary>
    public const int BaseInfoFieldNumber = 1;
    /// <summary>
    /// Field number 1 is the wire tag for this nested message. Changing it breaks compatibility
    /// with peers built from the same schema.
    /// </summary>
    private GuildBaseInfo baseInfo_;
    /// <summary>
    ///공통정보
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildBaseInfo BaseInfo {
      get => null;
      set {}
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return false;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CreateGuild other) {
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
    public void MergeFrom(CreateGuild other) {}

    /// <summary>
    /// Fields arrive tagged by number, so reading depends on BaseInfoFieldNumber staying the same
    /// on both ends.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {}

  }

}
