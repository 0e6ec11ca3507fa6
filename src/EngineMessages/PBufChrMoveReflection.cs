using pbr = global::Google.Protobuf.Reflection;

namespace EngineMessages {
  /// <summary>Holder for reflection information of PBufChrMove.proto</summary>
  public static partial class PBufChrMoveReflection {
    /// <summary>File descriptor for PBufChrMove.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("PBufChrMove.proto",
        new pbr::FileDescriptor[] { MatchConfigReflection.Descriptor },
        typeof(global::EngineMessages.PBufChrMove));
  }
}
