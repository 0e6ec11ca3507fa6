using Common;
using UnityEngine;
using UnityEngine.UI;

public class Win_ExitGame : WindowBase
{
	[SerializeField]
	private Button closeBtn;

	[SerializeField]
	private Button confirmBtn;
}
