using pbr = global::Google.Protobuf.Reflection;

namespace EngineMessages {
  /// <summary>Holder for reflection information of EngineMessages.proto</summary>
  public static partial class EngineMessagesReflection {
    /// <summary>File descriptor for EngineMessages.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("EngineMessages.proto",
        new pbr::FileDescriptor[] { },
        typeof(global::EngineMessages.MatchRuning),
        typeof(global::EngineMessages.RestartBallTaker),
        typeof(global::EngineMessages.StringMap),
        typeof(global::EngineMessages.StringMapList));
  }
}
