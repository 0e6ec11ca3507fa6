using pbr = global::Google.Protobuf.Reflection;

namespace Srv {
  /// <summary>Holder for reflection information of GuildAllInfo.proto</summary>
  public static partial class GuildAllInfoReflection {
    /// <summary>File descriptor for GuildAllInfo.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("GuildAllInfo.proto",
        new pbr::FileDescriptor[] { global::Srv.SvQueryRankReflection.Descriptor, global::Srv.GuildMemberInfoReflection.Descriptor },
        typeof(global::Srv.GuildAllInfo));
  }
}
