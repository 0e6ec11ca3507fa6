/*
 * Three protobuf messages for engine data: FloatValues carries a list of floats, IntValues a list
 * of 32-bit integers, and String a single text value, each as field 1. Each class takes its
 * reflection descriptor from NanopbReflection by position, 0, 1 and 2, so those indexes must match
 * the order of message types there. Bytes are read through Parser or MergeFrom(CodedInputStream),
 * which loop over tags until the stream ends. Output goes through CalculateSize and WriteTo, which
 * must agree on size, since a writer may size a length prefix before writing. Unknown fields are
 * skipped on read, so they are lost on re-serialisation.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace EngineMessages {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FloatValues : pb::IMessage<FloatValues> {
    /// <summary>
    /// Shared parser whose factory makes an empty FloatValues for each parse, which MergeFrom then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<FloatValues> _parser = new pb::MessageParser<FloatValues>(() => new FloatValues());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<FloatValues> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in the file descriptor; reordering
      // messages there would mismatch descriptor and class.
      get { return global::EngineMessages.NanopbReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FloatValues Clone() {
      FloatValues clone = new FloatValues();
      // Adds every element into the clone's own list; floats are values, so later edits to either
      // list do not affect the other.
      clone.values_.Add(values_);
      return clone;
    }

    /// <summary>Field number for the "values" field.</summary>
    public const int ValuesFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so writes use the packed form: one tag, a length, then 4
    /// bytes per float. For example, three floats take 1 + 1 + 12 = 14 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_values_codec
        = pb::FieldCodec.ForFloat(10);
    private readonly pbc::RepeatedField<float> values_ = new pbc::RepeatedField<float>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<float> Values {
      get { return values_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as FloatValues);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(FloatValues other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares element by element, so the same values in a different order are not
      // equal.
      if(!values_.Equals(other.values_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Starts from 1 and folds in the list hash, so equal lists give equal hashes, consistent
      // with Equals.
      hash ^= values_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes no bytes at all, not even a tag.
      values_.WriteTo(output, _repeated_values_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += values_.CalculateSize(_repeated_values_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(FloatValues other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, so merging [1] into [2] gives [2, 1].
      values_.Add(other.values_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop; the whole stream is taken as this
      // one message.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other field number or wire type is skipped and dropped.
            input.SkipLastField();
            break;
          // Tag 10 is the packed form and 13 is field 1 as one fixed32 float; accepting both lets
          // unpacked writers' data parse too.
          case 10:
          case 13: {
            values_.AddEntriesFrom(input, _repeated_values_codec);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class IntValues : pb::IMessage<IntValues> {
    private static readonly pb::MessageParser<IntValues> _parser = new pb::MessageParser<IntValues>(() => new IntValues());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<IntValues> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must stay the second message type in the descriptor.
      get { return global::EngineMessages.NanopbReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public IntValues Clone() {
      IntValues clone = new IntValues();
      clone.values_.Add(values_);
      return clone;
    }

    /// <summary>Field number for the "values" field.</summary>
    public const int ValuesFieldNumber = 1;
    /// <summary>
    /// Also packed under tag 10, each value a varint; a negative int32 is sign-extended and takes
    /// 10 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_values_codec
        = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> values_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> Values {
      get { return values_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as IntValues);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(IntValues other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!values_.Equals(other.values_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= values_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      values_.WriteTo(output, _repeated_values_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += values_.CalculateSize(_repeated_values_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(IntValues other) {
      if (other == null) {
        return;
      }
      // Appends the other list's values after the existing ones.
      values_.Add(other.values_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10:
          // Tag 8 is field 1 as a single unpacked varint, read alongside the packed tag 10.
          case 8: {
            values_.AddEntriesFrom(input, _repeated_values_codec);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class String : pb::IMessage<String> {
    private static readonly pb::MessageParser<String> _parser = new pb::MessageParser<String>(() => new String());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<String> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 must stay the third message type in the descriptor.
      get { return global::EngineMessages.NanopbReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public String Clone() {
      String clone = new String();
      // Strings are immutable, so sharing the reference is enough for a full copy.
      clone.String_ = String_;
      return clone;
    }

    /// <summary>Field number for the "string" field.</summary>
    public const int String_FieldNumber = 1;
    /// <summary>
    /// The keyword string is used for text, because inside this namespace String names this message
    /// class; the field starts as empty, not null.
    /// </summary>
    private string string_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string String_ {
      get { return string_; }
      set {
        // Null is refused with an exception, so String_ is never null and the Length checks below
        // are always safe.
        string_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as String);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(String other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (String_ != other.String_) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // An empty string leaves the hash at 1, the same as a fresh instance, matching Equals where
      // both hold "".
      if (String_.Length != 0) hash ^= String_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // The empty string is the default value and is not written, so an empty message serialises
      // to zero bytes.
      if (String_.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(String_);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (String_.Length != 0) {
        // One byte for tag 10 plus the length prefix and UTF-8 bytes; "abc" gives 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(String_);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(String other) {
      if (other == null) {
        return;
      }
      // Only a non-empty value overwrites, since empty means unset; merging an empty String leaves
      // the current text as it is.
      if (other.String_.Length != 0) {
        String_ = other.String_;
      }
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
            // A repeated field 1 in the input keeps only the last value read.
            String_ = input.ReadString();
            break;
          }
        }
      }
    }
  }

  #endregion
}
