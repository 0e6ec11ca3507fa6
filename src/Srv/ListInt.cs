/*
 * Wraps a single list of 32-bit integers as a protocol buffers message. One static codec for field
 * 1 drives writing, sizing and reading, which keeps the three consistent. The list is created once
 * and exposed without a setter, so callers change it in place. Merging from another instance or
 * from a stream appends to the existing contents.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 0612, 1591, 3021
#region Designer generated code
namespace Srv {

  #region Messages
  public sealed partial class ListInt : pb::IMessage<ListInt>
      , pb::IDeepCloneable<ListInt>
  {
    #region Properties
    private static readonly pb::MessageParser<ListInt> _parser = new pb::MessageParser<ListInt>(() => new ListInt());
    public static pb::MessageParser<ListInt> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return ListIntReflection.Descriptor.MessageTypes[0]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    #endregion

    #region Methods
    public ListInt Clone() {
      return new ListInt(this);
    }
    #endregion

    #region Fields
    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 1;
    private static readonly pb::FieldCodec<int> _repeated_data_codec
        = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> data_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// The field is readonly and never null; to replace the contents, use Clear followed by Add.
    /// </summary>
    public pbc::RepeatedField<int> Data {
      get { return data_; }
    }
    #endregion

    #region Equality
    public override bool Equals(object other) {
      return Equals(other as ListInt);
    }

    public bool Equals(ListInt other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!data_.Equals(other.data_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list hash is combined even when the list is empty; it depends on the element values
      // and their order, matching the element-by-element comparison in Equals.
      hash ^= data_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, while [1, 2, 3] writes tag 10, length 3, then 1, 2 and 3,
      // five bytes in all, which is the same count CalculateSize returns.
      data_.WriteTo(output, _repeated_data_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += data_.CalculateSize(_repeated_data_codec);
      return size;
    }

    public void MergeFrom(ListInt other) {
      if (other == null) {
        return;
      }
      // This appends rather than replaces: merging [3] into [1, 2] gives [1, 2, 3].
      data_.Add(other.data_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Both the packed form (tag 10) and the one-value-per-tag form (tag 8) are accepted, and
          // AddEntriesFrom appends the values in either case.
          case 10:
          case 8: {
            data_.AddEntriesFrom(input, _repeated_data_codec);
            break;
          }
        }
      }
    }
    #endregion
  }
  #endregion
}
#endregion Designer generated code
