using Common;
using UnityEngine;

public class Win_HighlightBanner : WindowBase
{
	[SerializeField]
	private RectTransform rt;
}
