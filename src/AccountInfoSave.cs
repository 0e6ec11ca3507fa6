/*
 * Holds the latest account info in DataAccount and reports each replacement through
 * OnDataSimpleChanged.
 */
using UnityEngine;

public class AccountInfoSave : LocalDataBase
{
	public static void RefreshAccountInfo(Srv.AccoutInfo info)
	{
		DataAccount = info;
		
		OnDataSimpleChanged();
	}

	public static Srv.AccoutInfo GetAccountInfo()
	{
		return DataAccount;
	}
}
