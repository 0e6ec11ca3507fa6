using pbr = global::Google.Protobuf.Reflection;

namespace EngineMessages {
  /// <summary>Holder for reflection information of SlInput.proto</summary>
  public static partial class SlInputReflection {
    /// <summary>File descriptor for SlInput.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("SlInput.proto",
        new pbr::FileDescriptor[] { },
        typeof(global::EngineMessages.SlInput));
  }
}
