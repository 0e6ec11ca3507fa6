/*
 * Exposes the stored install version, and each set stamps a new uid and calls OnDataChanged on
 * Data.
 */
using Google.Protobuf.Collections;
using Srv;
using UnityEngine;

public class VersionData : SyncDataBase
{

	public static string InstallVersion
	{
		get
		{
			return Data.InstallVersion;
		}
		
		set
		{
			
			Data.InstallVersion = value;
			Data.uid = SyncUtil.GetUID();
			Data.OnDataChanged();
		}
	}
	
}
