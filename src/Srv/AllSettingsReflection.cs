using pbr = global::Google.Protobuf.Reflection;

namespace Srv {
  /// <summary>Holder for reflection information of AllSettings.proto</summary>
  public static partial class AllSettingsReflection {
    /// <summary>File descriptor for AllSettings.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("AllSettings.proto",
        new pbr::FileDescriptor[] { global::Srv.SyncDataReflection.Descriptor, global::Srv.ServerConfigReflection.Descriptor, global::Srv.GuildAllInfoReflection.Descriptor },
        typeof(global::Srv.AllSettings),
        typeof(global::Srv.LocalSave),
        typeof(global::Srv.AccoutInfo));
  }
}
