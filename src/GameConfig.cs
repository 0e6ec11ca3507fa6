/// <summary>
/// The match camera's settings: its field of view, the heights and zoom of its views, the width the
/// perspective spans (the pitch's length), and the frames a second it counts in.
/// </summary>
public static class GameConfig
{
	public static float fieldOfView = 60f;
	public static float heightMiddle = 20f;
	public static float heightMid = 10f;
	public static float heightZoom = 1f;
	public static float perspectiveWidth = 105f;
	public static int frame = 30;
}
