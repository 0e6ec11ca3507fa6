/// <summary>
/// The colour styles of a button (ButtonColor): Normal tints it as Unity does by default, Gray
/// tints it grey in every state.
/// </summary>
public enum E_ButtonColorStyle
{
	Normal,
	Gray
}
