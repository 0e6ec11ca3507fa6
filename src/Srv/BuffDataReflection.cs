using pbr = global::Google.Protobuf.Reflection;

namespace Srv {
  /// <summary>Holder for reflection information of BuffData.proto</summary>
  public static partial class BuffDataReflection {
    /// <summary>File descriptor for BuffData.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("BuffData.proto",
        new pbr::FileDescriptor[] { },
        typeof(global::Srv.BuffData));
  }
}
