/// <summary>
/// Exposes Data.nRewindCount, and each set stamps a new uid and calls OnDataChanged.
/// </summary>
public class RewindCoinData : SyncDataBase
{
	public static int Count
	{
		get
		{
			return Data.nRewindCount;
		}
		set
		{
			Data.nRewindCount = value;
			
			uid = SyncUtil.GetUID();
			OnDataChanged();
		}
	}
}
