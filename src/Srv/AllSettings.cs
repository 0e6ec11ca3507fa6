/*
 * Holds up to three optional nested messages (sync data, a local save and a server config) and
 * converts them to and from the protocol buffer wire format. WriteTo and CalculateSize walk the
 * same three fields in the same order and skip any that are null, so an unset field costs zero
 * bytes. MergeFrom(CodedInputStream) reads the fields back by tag. MergeFrom(AllSettings) folds
 * another instance in field by field. Equals, GetHashCode and both merges treat null as "not set",
 * which is distinct from a set but empty sub-message.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Srv {

  public sealed partial class AllSettings : pb::IMessage<AllSettings> {
    /// <summary>
    /// Shared parser whose factory builds a new, empty AllSettings, so each parse starts from a
    /// blank instance.
    /// </summary>
    private static readonly pb::MessageParser<AllSettings> _parser = new pb::MessageParser<AllSettings>(() => new AllSettings());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllSettings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the first message type listed in the file descriptor held by
      // AllSettingsReflection.
      get { return global::Srv.AllSettingsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllSettings Clone() {
      return new AllSettings(this);
    }

    /// <summary>Field number for the "syncdata" field.</summary>
    public const int SyncdataFieldNumber = 1;
    private global::Srv.SyncData syncdata_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Srv.SyncData Syncdata {
      get { return syncdata_; }
      // There is no null check here: assigning null clears the field, which then drops out of
      // output, size, equality and hashing.
      set {
        syncdata_ = value;
      }
    }

    /// <summary>Field number for the "localdata" field.</summary>
    public const int LocaldataFieldNumber = 2;
    private global::Srv.LocalSave localdata_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Srv.LocalSave Localdata {
      get { return localdata_; }
      set {
        localdata_ = value;
      }
    }

    /// <summary>Field number for the "serverConfig" field.</summary>
    public const int ServerConfigFieldNumber = 3;
    private global::Srv.ServerConfig serverConfig_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Srv.ServerConfig ServerConfig {
      get { return serverConfig_; }
      set {
        serverConfig_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllSettings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllSettings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and a null against a set instance as unequal, so
      // an unset field differs from an empty one. Set sub-messages are compared with their own
      // Equals.
      if (!object.Equals(Syncdata, other.Syncdata)) return false;
      if (!object.Equals(Localdata, other.Localdata)) return false;
      if (!object.Equals(ServerConfig, other.ServerConfig)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that are set, so equal instances hash alike while
      // unset fields leave the value unchanged.
      int hash = 1;
      if (syncdata_ != null) hash ^= Syncdata.GetHashCode();
      if (localdata_ != null) hash ^= Localdata.GetHashCode();
      if (serverConfig_ != null) hash ^= ServerConfig.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (syncdata_ != null) {
        // Tag 10 is (field 1 << 3) | 2, the length-delimited wire type, and WriteMessage follows
        // it with the sub-message's length and bytes. Tags 18 and 26 below are fields 2 and 3,
        // built the same way.
        output.WriteRawTag(10);
        output.WriteMessage(Syncdata);
      }
      if (localdata_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Localdata);
      }
      if (serverConfig_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ServerConfig);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (syncdata_ != null) {
        // Each present field adds one tag byte, since its tag is below 128, plus
        // ComputeMessageSize, which counts the length prefix and the body. An empty sub-message
        // still adds 2 bytes: the tag plus a zero length.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Syncdata);
      }
      if (localdata_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Localdata);
      }
      if (serverConfig_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServerConfig);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllSettings other) {
      if (other == null) {
        return;
      }
      // Sub-messages are merged recursively rather than replaced, and an absent target is created
      // empty first. Fields unset in other leave this instance untouched.
      if (other.syncdata_ != null) {
        if (syncdata_ == null) {
          syncdata_ = new global::Srv.SyncData();
        }
        Syncdata.MergeFrom(other.Syncdata);
      }
      if (other.localdata_ != null) {
        if (localdata_ == null) {
          localdata_ = new global::Srv.LocalSave();
        }
        Localdata.MergeFrom(other.Localdata);
      }
      if (other.serverConfig_ != null) {
        if (serverConfig_ == null) {
          serverConfig_ = new global::Srv.ServerConfig();
        }
        ServerConfig.MergeFrom(other.ServerConfig);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Any tag not listed in the
      // switch is passed over by SkipLastField.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears more than once, ReadMessage merges each occurrence into this same
            // instance instead of replacing it.
            if (syncdata_ == null) {
              syncdata_ = new global::Srv.SyncData();
            }
            input.ReadMessage(syncdata_);
            break;
          }
          case 18: {
            if (localdata_ == null) {
              localdata_ = new global::Srv.LocalSave();
            }
            input.ReadMessage(localdata_);
            break;
          }
          case 26: {
            if (serverConfig_ == null) {
              serverConfig_ = new global::Srv.ServerConfig();
            }
            input.ReadMessage(serverConfig_);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
