using pbr = global::Google.Protobuf.Reflection;

namespace EngineMessages {
  /// <summary>Holder for reflection information of AllFatigues.proto</summary>
  public static partial class AllFatiguesReflection {
    /// <summary>File descriptor for AllFatigues.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("AllFatigues.proto",
        new pbr::FileDescriptor[] { },
        typeof(global::EngineMessages.AllFatigues),
        typeof(global::EngineMessages.PushFatigue));
  }
}
