using pb = global::Google.Protobuf;

namespace Srv {
  public sealed partial class ReceiveEnergyMsgs {
    public ReceiveEnergyMsgs() {
    }

    /// <summary>
    /// A deep copy: the source's bytes are read back into this message. MergeFrom(other) would
    /// share the elements of the nested message lists with the source.
    /// </summary>
    public ReceiveEnergyMsgs(ReceiveEnergyMsgs other) : this() {
      MergeFrom(new pb::CodedInputStream(pb::MessageExtensions.ToByteArray(other)));
    }
  }
}
