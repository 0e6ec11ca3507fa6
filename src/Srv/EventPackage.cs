/*
 * Bundles a list of EventLog messages as one protobuf message whose only field, number 1, is
 * repeated. Serialising, sizing and parsing are all handed to the RepeatedField together with one
 * shared codec built from EventLog.Parser. Each entry is encoded as its own length-delimited
 * record with tag 10. Merging appends entries instead of replacing them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Srv {

#region Messages
  public sealed class EventPackage : pb::IMessage<EventPackage> {

    private static readonly pb::MessageParser<EventPackage> _parser = new pb::MessageParser<EventPackage>(() => new EventPackage());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EventPackage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves to the first message type in EventPackageReflection's file descriptor.
      get { return global::Srv.EventPackageReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EventPackage Clone() {
      EventPackage clone = new EventPackage();
      // Cloning a RepeatedField of messages clones each element, so the copy's entries can be
      // changed without touching this instance.
      clone.log_.Add(log_.Clone());
      return clone;
    }

    /// <summary>Field number for the "log" field.</summary>
    public const int LogFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. The codec is static and shared by WriteTo, CalculateSize
    /// and MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::Srv.EventLog> _repeated_log_codec
        = pb::FieldCodec.ForMessage(10, global::Srv.EventLog.Parser);
    /// <summary>
    /// The list is readonly and created once, so Log never returns null; callers change its
    /// contents rather than replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Srv.EventLog> log_ = new pbc::RepeatedField<global::Srv.EventLog>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Srv.EventLog> Log {
      get { return this.log_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EventPackage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EventPackage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the counts and then the entries in order, using
      // EventLog.Equals.
      if(!log_.Equals(other.log_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= log_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per entry, each prefixed by its byte length; an empty list writes
      // nothing.
      log_.WriteTo(output, _repeated_log_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, two entries of 5 bytes each cost 2 × (1 tag + 1 length + 5) = 14 bytes.
      size += log_.CalculateSize(_repeated_log_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EventPackage other) {
      if (other == null) {
        return;
      }
      // All of other's entries are added after the current ones, and duplicates are kept.
      log_.Add(other.log_);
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
            // Each occurrence of tag 10 adds one entry, so entries spread across the stream are
            // collected in the order they are read.
            log_.AddEntriesFrom(input, _repeated_log_codec);
            break;
          }
        }
      }
    }
  }
#endregion

}
