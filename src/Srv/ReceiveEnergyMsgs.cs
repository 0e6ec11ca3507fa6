/*
 * Holds a list of ReceiveEnergyItem messages plus a count, and moves both in and out of protocol
 * buffers wire format. The list is field 1, and each element is written as its own
 * length-delimited record under tag 10 through a shared codec. The count is field 2, a varint
 * under tag 16, written only when non-zero. WriteTo, CalculateSize and the stream MergeFrom all
 * use that codec, so its tag must match the case label used when reading. Merging appends list
 * items, and it overwrites the count only when the source count is non-zero.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using scg = global::System.Collections.Generic;
namespace Srv {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ReceiveEnergyMsgs : pb::IMessage<ReceiveEnergyMsgs> {
    private static readonly pb::MessageParser<ReceiveEnergyMsgs> _parser = new pb::MessageParser<ReceiveEnergyMsgs>(() => new ReceiveEnergyMsgs());
    public static pb::MessageParser<ReceiveEnergyMsgs> Parser { get { return _parser; } }

    public static pb::Reflection.MessageDescriptor Descriptor {
      get { return global::Srv.ReceiveEnergyMsgsReflection.Descriptor.MessageTypes[0]; }
    }

    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ReceiveEnergyMsgs Clone() {
      return new ReceiveEnergyMsgs(this);
    }

    /// <summary>Field number for the "msgs" field.</summary>
    public const int MsgsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited); each element is parsed with the item
    /// type's own parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Srv.ReceiveEnergyItem> _repeated_msgs_codec
        = pb::FieldCodec.ForMessage(10, global::Srv.ReceiveEnergyItem.Parser);
    /// <summary>
    /// The list is readonly and exposed without a setter, so callers change its contents in place
    /// rather than swapping the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Srv.ReceiveEnergyItem> msgs_ = new pbc::RepeatedField<global::Srv.ReceiveEnergyItem>();
    /// <summary>
    ///赠送列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Srv.ReceiveEnergyItem> Msgs {
      get { return msgs_; }
    }

    /// <summary>Field number for the "max_can_receive_count" field.</summary>
    public const int MaxCanReceiveCountFieldNumber = 2;
    private int maxCanReceiveCount_;
    /// <summary>
    ///本周还可以领取次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MaxCanReceiveCount {
      get { return maxCanReceiveCount_; }
      set {
        maxCanReceiveCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ReceiveEnergyMsgs);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ReceiveEnergyMsgs other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!msgs_.Equals(other.msgs_)) return false;
      if (MaxCanReceiveCount != other.MaxCanReceiveCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The list is always hashed, even when empty, unlike the count, which is skipped at 0.
      hash ^= msgs_.GetHashCode();
      if (MaxCanReceiveCount != 0) hash ^= MaxCanReceiveCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes no bytes at all.
      msgs_.WriteTo(output, _repeated_msgs_codec);
      if (MaxCanReceiveCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MaxCanReceiveCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // The codec counts each element's tag, length prefix and body.
      size += msgs_.CalculateSize(_repeated_msgs_codec);
      if (MaxCanReceiveCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxCanReceiveCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ReceiveEnergyMsgs other) {
      if (other == null) {
        return;
      }
      // Items are appended, not replaced, so merging the same source twice duplicates its entries.
      msgs_.Add(other.msgs_);
      if (other.MaxCanReceiveCount != 0) {
        MaxCanReceiveCount = other.MaxCanReceiveCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not stored.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds one element, so entries spread through the stream are
            // gathered in the order read.
            msgs_.AddEntriesFrom(input, _repeated_msgs_codec);
            break;
          }
          case 16: {
            // A later field 2 overwrites an earlier one.
            MaxCanReceiveCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
