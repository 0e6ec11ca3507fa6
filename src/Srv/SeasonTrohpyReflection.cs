using pbr = global::Google.Protobuf.Reflection;

namespace Srv {
  /// <summary>Holder for reflection information of SeasonTrohpy.proto</summary>
  public static partial class SeasonTrohpyReflection {
    /// <summary>File descriptor for SeasonTrohpy.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("SeasonTrohpy.proto",
        new pbr::FileDescriptor[] { },
        typeof(global::Srv.SeasonTrohpy));
  }
}
