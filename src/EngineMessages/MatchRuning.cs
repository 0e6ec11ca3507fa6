/*
 * Defines a Protocol Buffers message that holds one bool, Runing, as field 1. Parser builds
 * instances that MergeFrom fills from a CodedInputStream. WriteTo serializes them, and
 * CalculateSize predicts that output's length. Both skip the field when it is false, so a default
 * message encodes to zero bytes.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace EngineMessages {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class MatchRuning : pb::IMessage<MatchRuning>
{
  private static readonly pb::MessageParser<MatchRuning> _parser = new pb::MessageParser<MatchRuning>(() => new MatchRuning());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<MatchRuning> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::EngineMessages.EngineMessagesReflection.Descriptor.FindTypeByName<pbr::MessageDescriptor>("MatchRuning"); }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MatchRuning Clone() {
    return new MatchRuning(this);
  }

  /// <summary>Field number for the "runing" field.</summary>
  public const int RuningFieldNumber = 1;
  private bool runing_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Runing {
    get { return runing_; }
    set {
      runing_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as MatchRuning);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(MatchRuning other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Runing != other.Runing) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A false value leaves hash at 1; true XORs in true.GetHashCode(), which is 1, so the result
    // is 0.
    if (Runing != false) hash ^= Runing.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Runing != false) {
      // Tag 8 is field number 1 shifted left three bits, combined with wire type 0 (varint).
      output.WriteRawTag(8);
      output.WriteBool(Runing);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Runing != false) {
      // One byte for the tag and one for the bool varint, so a true value always costs exactly 2
      // bytes.
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(MatchRuning other) {
    if (other == null) {
      return;
    }
    // Only a true value is copied, so merging never turns an already true Runing back to false.
    if (other.Runing != false) {
      Runing = other.Runing;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at end of input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognised tags are skipped and not kept, so re-serializing drops them.
          input.SkipLastField();
          break;
        case 8: {
          // A later occurrence of field 1 overwrites an earlier one, so the last value read wins.
          Runing = input.ReadBool();
          break;
        }
      }
    }
  }
}

#endregion
}
