using pbr = global::Google.Protobuf.Reflection;

namespace Srv {
  /// <summary>Holder for reflection information of QueryPlayerGuildInfo.proto</summary>
  public static partial class QueryPlayerGuildInfoReflection {
    /// <summary>File descriptor for QueryPlayerGuildInfo.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("QueryPlayerGuildInfo.proto",
        new pbr::FileDescriptor[] { },
        typeof(global::Srv.QueryPlayerGuildInfo));
  }
}
