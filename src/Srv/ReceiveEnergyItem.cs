/*
 * Lets the empty ReceiveEnergyItem message be parsed, compared, printed and serialized along with
 * the list that holds it, through the protobuf runtime's IMessage contract. It has no fields, so
 * any two instances are equal, each one encodes to zero bytes, and parsing skips whatever fields
 * the input carries.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
namespace Srv {

  /// <summary>
  /// One energy gift received (ReceiveEnergyMsgs field 1). No field of it is read or written anywhere,
  /// so it declares none; fields on the wire are skipped when parsed.
  /// </summary>
  public sealed class ReceiveEnergyItem : pb::IMessage<ReceiveEnergyItem> {
    /// <summary>
    /// One parser is shared by every read, and its factory makes a new empty instance for each
    /// parse.
    /// </summary>
    private static readonly pb::MessageParser<ReceiveEnergyItem> _parser = new pb::MessageParser<ReceiveEnergyItem>(() => new ReceiveEnergyItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ReceiveEnergyItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 is this type's place in the type list that SvQueryRankReflection builds its
      // descriptor from, so the index and the list must stay in step.
      get { return global::Srv.SvQueryRankReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReceiveEnergyItem Clone() {
      return new ReceiveEnergyItem();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ReceiveEnergyItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ReceiveEnergyItem other) {
      // There are no fields to compare, so any non-null ReceiveEnergyItem counts as equal. This is
      // why GetHashCode returns the same constant for all of them.
      return !ReferenceEquals(other, null);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      return 1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      return 0;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ReceiveEnergyItem other) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input. Every field it meets is skipped, so bytes written
      // by a type that has fields still parse without error.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

}
#endregion Designer generated code
