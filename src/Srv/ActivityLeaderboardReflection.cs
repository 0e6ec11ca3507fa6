using pbr = global::Google.Protobuf.Reflection;

namespace Srv {
  /// <summary>Holder for reflection information of ActivityLeaderboard.proto</summary>
  public static partial class ActivityLeaderboardReflection {
    /// <summary>File descriptor for ActivityLeaderboard.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("ActivityLeaderboard.proto",
        new pbr::FileDescriptor[] { global::Srv.SvQueryRankReflection.Descriptor },
        typeof(global::Srv.UnclaimedCommonActivities),
        typeof(global::Srv.CommonActivityLeaderboard));
  }
}
