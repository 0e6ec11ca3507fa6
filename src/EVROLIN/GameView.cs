namespace EVROLIN
{
	/// <summary>
	/// The view of a level just played: the level as a puzzle, and the stars it earned. Each level
	/// is a final mail (it is played to its end); it earns a star at each mark from 0 up to 3 less
	/// the tries (retries and rewinds) it took, at least one.
	/// </summary>
	public class GameView
	{
		private readonly PuzzleInfo puzzle;
		private readonly int tries;

		public GameView(int levelId, int tries)
		{
			puzzle = new PuzzleInfo { Id = levelId, IsFinalMail = true };
			this.tries = tries;
		}

		public PuzzleInfo GetPuzzleInfo()
		{
			return puzzle;
		}

		public bool HaveGotStarAtDistrateMark(int mark)
		{
			return mark < UnityEngine.Mathf.Max(1, 3 - tries);
		}
	}
}
