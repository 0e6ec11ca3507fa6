using Common;

/// <summary>
/// The ball's special logic; its messages carry their parameters by index.
/// </summary>
public class BallSpecialLogicHandler
{
	public class BallLogicMessage : GameMessage
	{
		private readonly object[] parameters;

		public BallLogicMessage(params object[] parameters)
		{
			this.parameters = parameters;
		}

		public object GetParam(int index)
		{
			return parameters[index];
		}
	}
}
