using pbr = global::Google.Protobuf.Reflection;

namespace EngineMessages {
  /// <summary>Holder for reflection information of nanopb.proto</summary>
  public static partial class NanopbReflection {
    /// <summary>File descriptor for nanopb.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("nanopb.proto",
        new pbr::FileDescriptor[] { },
        typeof(global::EngineMessages.FloatValues),
        typeof(global::EngineMessages.IntValues),
        typeof(global::EngineMessages.String));
  }
}
