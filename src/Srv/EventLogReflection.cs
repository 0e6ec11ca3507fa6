using pbr = global::Google.Protobuf.Reflection;

namespace Srv {
  /// <summary>Holder for reflection information of EventLog.proto</summary>
  public static partial class EventLogReflection {
    /// <summary>File descriptor for EventLog.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("EventLog.proto",
        new pbr::FileDescriptor[] { },
        typeof(global::Srv.EventLog));
  }
}
