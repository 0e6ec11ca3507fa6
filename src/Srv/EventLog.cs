/*
 * Holds one logged event as a protobuf message and converts it to and from the protobuf binary
 * wire format. The message has a name, a key/value parameter pair and an int time stamp. Writing
 * goes through CalculateSize and WriteTo, and reading goes through Parser or
 * MergeFrom(CodedInputStream). Both follow proto3 rules: any field at its default (empty string or
 * zero) is left off the wire and reads back as that default. Equals, GetHashCode and
 * MergeFrom(EventLog) work over the same four fields.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Srv {

#region Messages
  /// <summary>
  /// 日志服信息
  /// </summary>
  public sealed class EventLog : pb::IMessage<EventLog> {

    /// <summary>
    /// The factory builds a fresh instance for each parse, so parsed messages share no state.
    /// </summary>
    private static readonly pb::MessageParser<EventLog> _parser = new pb::MessageParser<EventLog>(() => new EventLog());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EventLog> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves to the first message type in the file descriptor held by EventLogReflection, so
      // it depends on the message order in that schema.
      get { return global::Srv.EventLogReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EventLog Clone() {
      // Every field is a string or an int, so copying them one by one gives a copy that changes
      // independently of this one.
      EventLog clone = new EventLog();
      clone.eventname_ = eventname_;
      clone.paramKey_ = paramKey_;
      clone.paramValue_ = paramValue_;
      clone.unixTime_ = unixTime_;
      return clone;
    }

    /// <summary>Field number for the "eventname" field.</summary>
    public const int EventnameFieldNumber = 1;
    private string eventname_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Eventname {
      get { return eventname_; }
      set {
        // Null is rejected with an exception, so every getter returns a non-null string and the
        // Length checks in WriteTo, CalculateSize, GetHashCode and MergeFrom cannot fail.
        eventname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "paramKey" field.</summary>
    public const int ParamKeyFieldNumber = 2;
    private string paramKey_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ParamKey {
      get { return paramKey_; }
      set {
        paramKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "paramValue" field.</summary>
    public const int ParamValueFieldNumber = 3;
    private string paramValue_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ParamValue {
      get { return paramValue_; }
      set {
        paramValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "unixTime" field.</summary>
    public const int UnixTimeFieldNumber = 4;
    /// <summary>
    /// Stored as a signed 32-bit int; a negative value still serialises, but as a 10-byte varint.
    /// </summary>
    private int unixTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnixTime {
      get { return unixTime_; }
      set {
        unixTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EventLog);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EventLog other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // string.Equals compares ordinally and case-sensitively.
      if (!string.Equals(Eventname, other.Eventname)) {
        return false;
      }
      if (!string.Equals(ParamKey, other.ParamKey)) {
        return false;
      }
      if (!string.Equals(ParamValue, other.ParamValue)) {
        return false;
      }
      if (UnixTime != other.UnixTime) {
        return false;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields at their default leave the hash untouched, so an all-default message hashes to 1,
      // which stays consistent with Equals.
      int hash = 1;
      if (Eventname.Length != 0) hash ^= Eventname.GetHashCode();
      if (ParamKey.Length != 0) hash ^= ParamKey.GetHashCode();
      if (ParamValue.Length != 0) hash ^= ParamValue.GetHashCode();
      if (UnixTime != 0) hash ^= UnixTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left by three, OR'd with the wire type. Field 1 as
      // length-delimited (2) gives 10, field 2 gives 18 and field 3 gives 26. Field 4 as varint
      // (0) gives 32. Empty strings and a zero time are skipped.
      if (Eventname.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Eventname);
      }
      if (ParamKey.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ParamKey);
      }
      if (ParamValue.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ParamValue);
      }
      if (UnixTime != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(UnixTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field costs one tag byte plus its payload. For example, Eventname "abc" adds
      // 1 + 1 length byte + 3 UTF-8 bytes = 5, and UnixTime 300 adds 1 + 2 varint bytes = 3.
      int size = 0;
      if (Eventname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Eventname);
      }
      if (ParamKey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ParamKey);
      }
      if (ParamValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ParamValue);
      }
      if (UnixTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnixTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EventLog other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field back to empty or
      // zero.
      if (other.Eventname.Length != 0) {
        Eventname = other.Eventname;
      }
      if (other.ParamKey.Length != 0) {
        ParamKey = other.ParamKey;
      }
      if (other.ParamValue.Length != 0) {
        ParamValue = other.ParamValue;
      }
      if (other.UnixTime != 0) {
        UnixTime = other.UnixTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; if a field appears more than
      // once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected, so data carrying fields this schema
            // lacks still parses.
            input.SkipLastField();
            break;
          case 10: {
            Eventname = input.ReadString();
            break;
          }
          case 18: {
            ParamKey = input.ReadString();
            break;
          }
          case 26: {
            ParamValue = input.ReadString();
            break;
          }
          case 32: {
            UnixTime = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
#endregion

}
