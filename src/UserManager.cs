/// <summary>
/// The player's team figures reported with the match log; nothing in the cartoon mode sets them.
/// </summary>
public class UserManager
{
	public static readonly UserManager instance = new UserManager();

	public int SelectCharacterFormation;

	public int CharacterPower;

	public int PetPower;
}
