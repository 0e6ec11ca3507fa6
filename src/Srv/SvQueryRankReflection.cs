using pbr = global::Google.Protobuf.Reflection;

namespace Srv {
  /// <summary>Holder for reflection information of SvQueryRank.proto</summary>
  public static partial class SvQueryRankReflection {
    /// <summary>File descriptor for SvQueryRank.proto</summary>
    public static pbr::FileDescriptor Descriptor { get; } = global::MessageDescriptorBuilder.Build("SvQueryRank.proto",
        new pbr::FileDescriptor[] { },
        typeof(global::Srv.GuildBaseInfo),
        typeof(global::Srv.CreateGuild),
        typeof(global::Srv.CreateGuildResponse),
        typeof(global::Srv.EditGuildInfo),
        typeof(global::Srv.GuildKickPlayer),
        typeof(global::Srv.GuildPromote),
        typeof(global::Srv.ProfilePicInfo),
        typeof(global::Srv.RewardPack),
        typeof(global::Srv.ReceiveEnergyItem),
        typeof(global::Srv.CommonActivityProgress),
        typeof(global::Srv.GoogleBuyItem),
        typeof(global::Srv.GoogleConsumePurchase),
        typeof(global::Srv.FailureCine),
        typeof(global::Srv.ChatText),
        typeof(global::Srv.AllChatMsgs),
        typeof(global::Srv.ChatRequestEnergy),
        typeof(global::Srv.ChatSysMsg));
  }
}
