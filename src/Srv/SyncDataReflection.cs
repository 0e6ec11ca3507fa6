using pbr = global::Google.Protobuf.Reflection;

namespace Srv {
  /// <summary>Holder for reflection information of SyncData.proto</summary>
  public static partial class SyncDataReflection {
    /// <summary>File descriptor for SyncData.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("SyncData.proto",
        new pbr::FileDescriptor[] { global::Srv.BuffDataReflection.Descriptor, global::Srv.SvQueryRankReflection.Descriptor },
        typeof(global::Srv.SyncData),
        typeof(global::Srv.SeasonPlayerData),
        typeof(global::Srv.SeasonData),
        typeof(global::Srv.AvatarData));
  }
}
