using Common;
using UnityEngine;
using UnityEngine.UI;

public class Win_InGameSetting : WindowBase
{
	public Button closeBtn;

	public Button soundBtn;

	public Image soundOn;

	public Image soundOff;

	public Button vibrateBtn;

	public Image vibrateOn;

	public Image vibrateOff;

	[SerializeField]
	private Button restartBtn;
}
