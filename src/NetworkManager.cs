namespace PriviRen.Net
{
	/// <summary>
	/// The match link's state: the level the engine plays (set by the GameLogic).
	/// </summary>
	public class NetworkManager
	{
		public static readonly NetworkManager instance = new NetworkManager();

		public int GameLevel;
	}
}
