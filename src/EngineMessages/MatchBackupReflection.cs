using pbr = global::Google.Protobuf.Reflection;

namespace EngineMessages {
  /// <summary>Holder for reflection information of MatchBackup.proto</summary>
  public static partial class MatchBackupReflection {
    /// <summary>File descriptor for MatchBackup.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("MatchBackup.proto",
        new pbr::FileDescriptor[] { },
        typeof(global::EngineMessages.MatchBackup));
  }
}
