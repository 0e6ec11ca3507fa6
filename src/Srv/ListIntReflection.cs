using pbr = global::Google.Protobuf.Reflection;

namespace Srv {
  /// <summary>Holder for reflection information of ListInt.proto</summary>
  public static partial class ListIntReflection {
    /// <summary>File descriptor for ListInt.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("ListInt.proto",
        new pbr::FileDescriptor[] { },
        typeof(global::Srv.ListInt));
  }
}
