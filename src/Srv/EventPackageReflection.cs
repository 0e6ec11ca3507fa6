using pbr = global::Google.Protobuf.Reflection;

namespace Srv {
  /// <summary>Holder for reflection information of EventPackage.proto</summary>
  public static partial class EventPackageReflection {
    /// <summary>File descriptor for EventPackage.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("EventPackage.proto",
        new pbr::FileDescriptor[] { global::Srv.EventLogReflection.Descriptor },
        typeof(global::Srv.EventPackage));
  }
}
