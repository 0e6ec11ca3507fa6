using pbr = global::Google.Protobuf.Reflection;

namespace Srv {
  /// <summary>Holder for reflection information of ServerConfig.proto</summary>
  public static partial class ServerConfigReflection {
    /// <summary>File descriptor for ServerConfig.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("ServerConfig.proto",
        new pbr::FileDescriptor[] { },
        typeof(global::Srv.ServerConfig),
        typeof(global::Srv.CommonActivityConfig));
  }
}
