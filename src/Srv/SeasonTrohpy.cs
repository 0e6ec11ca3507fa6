/*
 * Carries a single repeated list of 32-bit integers and converts it to and from the protocol
 * buffer wire format. The list is created once and exposed directly, so callers change its
 * contents through MatchTypes rather than assigning a new list. Output uses the packed encoding,
 * while parsing accepts both packed and one-value-per-tag input.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Srv {

  public sealed partial class SeasonTrohpy : pb::IMessage<SeasonTrohpy> {
    private static readonly pb::MessageParser<SeasonTrohpy> _parser = new pb::MessageParser<SeasonTrohpy>(() => new SeasonTrohpy());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SeasonTrohpy> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Srv.SeasonTrohpyReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SeasonTrohpy Clone() {
      return new SeasonTrohpy(this);
    }

    /// <summary>Field number for the "matchTypes" field.</summary>
    public const int MatchTypesFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (field 1 &lt;&lt; 3) | 2, the length-delimited wire type, which makes the list
    /// packed: all values are written as varints inside one length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_matchTypes_codec
        = pb::FieldCodec.ForInt32(10);
    /// <summary>
    /// This field is readonly and initialised here, so MatchTypes is never null. An empty list
    /// writes no bytes and makes CalculateSize return 0.
    /// </summary>
    private readonly pbc::RepeatedField<int> matchTypes_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MatchTypes {
      get { return matchTypes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SeasonTrohpy);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SeasonTrohpy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the lists element by element in order, so [1, 2] and [2,
      // 1] are unequal.
      if(!matchTypes_.Equals(other.matchTypes_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= matchTypes_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      matchTypes_.WriteTo(output, _repeated_matchTypes_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += matchTypes_.CalculateSize(_repeated_matchTypes_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SeasonTrohpy other) {
      if (other == null) {
        return;
      }
      // Appends other's values after the existing ones and keeps duplicates, so merging [1] into
      // [1] gives [1, 1].
      matchTypes_.Add(other.matchTypes_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 10 is the packed form and tag 8, (1 << 3) | 0, is a single varint value.
          // AddEntriesFrom handles either, so input written in both styles ends up in the same
          // list.
          case 10:
          case 8: {
            matchTypes_.AddEntriesFrom(input, _repeated_matchTypes_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
