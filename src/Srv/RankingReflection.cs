using pbr = global::Google.Protobuf.Reflection;

namespace Srv {
  /// <summary>Holder for reflection information of Ranking.proto</summary>
  public static partial class RankingReflection {
    /// <summary>File descriptor for Ranking.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("Ranking.proto",
        new pbr::FileDescriptor[] { global::Srv.SvQueryRankReflection.Descriptor },
        typeof(global::Srv.Ranking),
        typeof(global::Srv.GuildRanking));
  }
}
