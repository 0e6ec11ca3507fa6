using pbr = global::Google.Protobuf.Reflection;

namespace Srv {
  /// <summary>Holder for reflection information of ReceiveEnergyMsgs.proto</summary>
  public static partial class ReceiveEnergyMsgsReflection {
    /// <summary>File descriptor for ReceiveEnergyMsgs.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("ReceiveEnergyMsgs.proto",
        new pbr::FileDescriptor[] { global::Srv.SvQueryRankReflection.Descriptor },
        typeof(global::Srv.ReceiveEnergyMsgs));
  }
}
