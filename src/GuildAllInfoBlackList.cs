using Google.Protobuf.Collections;

/// <summary>
/// The player's guild black list. It is kept on the device beside the guild info
/// (Srv.LocalSave.GuildBlackList), so a refresh of the guild info keeps it.
/// </summary>
public static class GuildAllInfoBlackList
{
	extension(Srv.GuildAllInfo info)
	{
		public RepeatedField<int> BlackList
		{
			get { return LocalDataBase.Local.GuildBlackList; }
		}
	}
}
