/*
 * Maps a button colour style to a ColorBlock: Gray gives one mid-grey for every state, any other
 * style Unity's default block.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ButtonColor
{
	private static ColorBlock GetColorBlockByStyle(E_ButtonColorStyle style)
	{
		ColorBlock colors = ColorBlock.defaultColorBlock;
		if (style == E_ButtonColorStyle.Gray)
		{
			Color gray = new Color(0.5f, 0.5f, 0.5f, 1f);
			colors.normalColor = gray;
			colors.highlightedColor = gray;
			colors.pressedColor = gray;
			colors.selectedColor = gray;
			colors.disabledColor = gray;
		}
		return colors;
	}
}
