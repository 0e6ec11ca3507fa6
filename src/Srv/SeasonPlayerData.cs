/*
 * Keeps a player's list of SeasonData records as one repeated message field, number 1, whose
 * length-delimited tag 10 is held by a single codec used for both writing and reading.
 * Serializing, sizing and parsing all go through that codec, while equality and hashing defer to
 * the RepeatedField. The list reference can be swapped through Data, so every method works on
 * whatever list data_ holds at the time.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
namespace Srv {

  /// <summary>
  /// The player's per-season records (SyncData field 16), one SeasonData for each season id.
  /// </summary>
  public sealed class SeasonPlayerData : pb::IMessage<SeasonPlayerData> {
    private static readonly pb::MessageParser<SeasonPlayerData> _parser = new pb::MessageParser<SeasonPlayerData>(() => new SeasonPlayerData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SeasonPlayerData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Srv.SyncDataReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SeasonPlayerData Clone() {
      SeasonPlayerData clone = new SeasonPlayerData();
      // RepeatedField.Clone clones each SeasonData, so the new message's entries are separate from
      // this one's. Those clones are then appended into the clone's own list.
      clone.data_.Add(data_.Clone());
      return clone;
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, and SeasonData.Parser builds each element read.
    /// </summary>
    private static readonly pb::FieldCodec<global::Srv.SeasonData> _repeated_data_codec
        = pb::FieldCodec.ForMessage(10, global::Srv.SeasonData.Parser);
    private pbc::RepeatedField<global::Srv.SeasonData> data_ = new pbc::RepeatedField<global::Srv.SeasonData>();
    /// <summary>
    /// Settable, unlike a generated list: PlayerSeasonDataSave.FixData puts a new list in place of
    /// a null one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Srv.SeasonData> Data {
      get { return data_; }
      set {
        data_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SeasonPlayerData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SeasonPlayerData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals needs the same count and pairwise equal SeasonData in the same order.
      // Two lists holding the same seasons in a different order are therefore unequal.
      if (!data_.Equals(other.data_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= data_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      data_.WriteTo(output, _repeated_data_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Each element costs one tag byte, a varint length and its body. One SeasonData whose size
      // is 4 adds 1 + 1 + 4 = 6 bytes, and an empty list adds 0.
      size += data_.CalculateSize(_repeated_data_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SeasonPlayerData other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after this list's own, without comparing Season values.
      data_.Add(other.data_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 entry is parsed into a new SeasonData and appended, so parsing into a
            // non-empty message adds to its list instead of replacing it.
            data_.AddEntriesFrom(input, _repeated_data_codec);
            break;
          }
        }
      }
    }
  }

}
#endregion Designer generated code
