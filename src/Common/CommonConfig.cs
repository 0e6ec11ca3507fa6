/*
 * Static settings shared across the program: server address and port, bundle extension and folder,
 * mode switches, starting match phase and version text.
 */
using Common;

namespace Common {
public class CommonConfig {

	public static string ServerIp;
	public static int ServerPort = 7000;

	public const string ExtName = ".unity3d";
	public const string BundleDir = "Assets/StreamingAssets/bundles/";

	public static bool LocalMode = false;//是否本地AI模式包(ai.unity3d)
	public static bool AIKeyboard = false;

	public static EngineMessages.MatchPhase StartPhase = EngineMessages.MatchPhase.LOGINING;

	public static readonly string VersionNormal;
	public static readonly string VersionSimple;

	/// <summary>
	/// Runs once before the class is first used; the two version strings differ only by a colon.
	/// </summary>
	static CommonConfig()  {
		VersionNormal = "Version: " + "v1.3";
		VersionSimple = "Version " + "v1.3";
	}
}

}
