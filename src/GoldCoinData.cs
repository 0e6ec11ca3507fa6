/// <summary>
/// Exposes Data.nCount, and each set stamps a new uid and calls OnDataChanged.
/// </summary>
public class GoldCoinData : SyncDataBase
{
	public static int Count
	{
		get
		{
			return Data.nCount;
		}
		set
		{
			Data.nCount = value;
			
			uid = SyncUtil.GetUID();
			OnDataChanged();
		}
	}
}
