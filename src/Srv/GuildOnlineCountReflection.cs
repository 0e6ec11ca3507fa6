using pbr = global::Google.Protobuf.Reflection;

namespace Srv {
  /// <summary>Holder for reflection information of GuildOnlineCount.proto</summary>
  public static partial class GuildOnlineCountReflection {
    /// <summary>File descriptor for GuildOnlineCount.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("GuildOnlineCount.proto",
        new pbr::FileDescriptor[] { },
        typeof(global::Srv.GuildOnlineCount));
  }
}
