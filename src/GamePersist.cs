/// <summary>
/// How long a state variable lives: QuestKeep for the whole quest (level) across its tries.
/// </summary>
public enum GamePersist
{
	QuestKeep
}
