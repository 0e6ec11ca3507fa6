/*
 * Wraps a single integer count as a protocol buffers message with field number 1. The count is
 * written as a varint under tag 8, and only when it is non-zero. So a count of 0 serializes to
 * zero bytes and parses back as 0. Merging from another message copies the count only when that
 * one is non-zero.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using scg = global::System.Collections.Generic;
namespace Srv {

  /// <summary>
  ///帮会内在线数量
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildOnlineCount : pb::IMessage<GuildOnlineCount> {
    /// <summary>
    /// Each parse gets a blank instance, which the stream MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<GuildOnlineCount> _parser = new pb::MessageParser<GuildOnlineCount>(() => new GuildOnlineCount());
    public static pb::MessageParser<GuildOnlineCount> Parser { get { return _parser; } }

    public static pb::Reflection.MessageDescriptor Descriptor {
      get { return global::Srv.GuildOnlineCountReflection.Descriptor.MessageTypes[0]; }
    }

    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GuildOnlineCount Clone() {
      return new GuildOnlineCount(this);
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 1;
    private int count_;
    /// <summary>
    ///在线数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildOnlineCount);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildOnlineCount other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Count != other.Count) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping zero keeps the hash of an empty message at 1, matching Equals, which treats unset
      // and 0 alike.
      if (Count != 0) hash ^= Count.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Count != 0) {
        // Tag 8 is field 1 with the varint wire type.
        output.WriteRawTag(8);
        output.WriteInt32(Count);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Count != 0) {
        // A count of 5 gives one tag byte plus one varint byte, 2 in total; a count of 200 needs
        // 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildOnlineCount other) {
      if (other == null) {
        return;
      }
      // A zero in the source counts as unset, so merging never clears a non-zero count here.
      if (other.Count != 0) {
        Count = other.Count;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input; if field 1 appears more than once, the
      // last value is kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields with other tags are skipped and not stored.
            input.SkipLastField();
            break;
          case 8: {
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
