using pbr = global::Google.Protobuf.Reflection;

namespace Srv {
  /// <summary>Holder for reflection information of GuildMemberInfo.proto</summary>
  public static partial class GuildMemberInfoReflection {
    /// <summary>File descriptor for GuildMemberInfo.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("GuildMemberInfo.proto",
        new pbr::FileDescriptor[] { global::Srv.SvQueryRankReflection.Descriptor },
        typeof(global::Srv.GuildMemberInfo));
  }
}
