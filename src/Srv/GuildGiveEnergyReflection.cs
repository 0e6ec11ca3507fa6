using pbr = global::Google.Protobuf.Reflection;

namespace Srv {
  /// <summary>Holder for reflection information of GuildGiveEnergy.proto</summary>
  public static partial class GuildGiveEnergyReflection {
    /// <summary>File descriptor for GuildGiveEnergy.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("GuildGiveEnergy.proto",
        new pbr::FileDescriptor[] { },
        typeof(global::Srv.GuildGiveEnergy));
  }
}
