using pbr = global::Google.Protobuf.Reflection;

namespace EngineMessages {
  /// <summary>Holder for reflection information of InputData.proto</summary>
  public static partial class InputDataReflection {
    /// <summary>File descriptor for InputData.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("InputData.proto",
        new pbr::FileDescriptor[0],
        typeof(global::EngineMessages.InputEvent), typeof(global::EngineMessages.InputData));
  }
}
