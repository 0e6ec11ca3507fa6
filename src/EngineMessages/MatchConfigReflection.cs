using pbr = global::Google.Protobuf.Reflection;

namespace EngineMessages {
  /// <summary>Holder for reflection information of MatchConfig.proto</summary>
  public static partial class MatchConfigReflection {
    /// <summary>File descriptor for MatchConfig.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("MatchConfig.proto",
        new pbr::FileDescriptor[] { },
        typeof(global::EngineMessages.MatchConfig), typeof(global::EngineMessages.PBufTransform),
        typeof(global::EngineMessages.AthletePos), typeof(global::EngineMessages.MatchPlayer));
  }
}
