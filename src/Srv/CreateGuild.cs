/*
 * Defines a guild-creation request holding one nested GuildBaseInfo, plus the CreateGuildError
 * codes that CreateGuildResponse reports. Serialization runs through the Google.Protobuf runtime.
 * CalculateSize and WriteTo must agree, because the nested message is written as a length-prefixed
 * block whose length comes from GuildBaseInfo.CalculateSize. Parser builds an empty instance and
 * fills it through MergeFrom(CodedInputStream).
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
/// <summary>
/// None is zero, the proto3 default, so CreateGuildResponse leaves the error field off the wire for
/// it and a reader sees None when the field is absent.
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
  public sealed class CreateGuild : pb::IMessage<CreateGuild>, pb::IDeepCloneable<CreateGuild> {
    private static readonly pb::MessageParser<CreateGuild> _parser = new pb::MessageParser<CreateGuild>(() => new CreateGuild());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CreateGuild> Parser => _parser;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor => global::Srv.SvQueryRankReflection.Descriptor.MessageTypes[1];
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateGuild() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateGuild(CreateGuild other) : this() {
      // Deep copy: the nested message is cloned, so editing the copy's BaseInfo leaves the
      // original untouched, and null stays null.
      baseInfo_ = other.baseInfo_ != null ? other.baseInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateGuild Clone() => new CreateGuild(this);

    /// <summary>Field number for the "baseInfo" field.</summary>
    public const int BaseInfoFieldNumber = 1;
    private GuildBaseInfo baseInfo_;
    /// <summary>
    ///공통정보
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildBaseInfo BaseInfo {
      get => baseInfo_;
      set {
        // No null check here: null means the field is absent, and WriteTo and CalculateSize then
        // emit nothing for it.
        baseInfo_ = value;
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CreateGuild);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CreateGuild other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(BaseInfo, other.BaseInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (baseInfo_ != null) hash ^= BaseInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (baseInfo_ != null) {
        // Tag 10 is (1 << 3) | 2, field 1 with the length-delimited wire type; WriteMessage then
        // writes the nested size followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(BaseInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (baseInfo_ != null) {
        // One tag byte plus the length prefix and the body; a 5-byte GuildBaseInfo adds 1 + 1 + 5
        // = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CreateGuild other) {
      if (other == null) {
        return;
      }
      if (other.baseInfo_ != null) {
        if (baseInfo_ == null) {
          baseInfo_ = new GuildBaseInfo();
        }
        // Merges into the existing nested message instead of replacing it, so values already set
        // here survive unless other carries non-default ones.
        BaseInfo.MergeFrom(other.BaseInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and discarded, not kept for re-serialization.
            input.SkipLastField();
            break;
          case 10: {
            if (baseInfo_ == null) {
              baseInfo_ = new GuildBaseInfo();
            }
            input.ReadMessage(baseInfo_);
            break;
          }
        }
      }
    }

  }

}
