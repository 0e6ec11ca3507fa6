using System.Linq;
using Common;
using UnityEngine.UI;

/// <summary>
/// Shows the puzzle suit just got (by its level, its place in the table); btnClose closes it.
/// </summary>
public class PuzzleRewardWindow : WindowBase
{
    [UnityEngine.SerializeField]
    private Text reward;
    [UnityEngine.SerializeField]
    private Button btnClose;

    public static void OpenWindow(int level, bool video)
    {
        WindowManager.Instance.Open<PuzzleRewardWindow>(WindowID.Win_RewardWindow, null, level);
    }

    public override void OnOpen(object parameter)
    {
        reward.text = CommonData.List<PuzzleSuitInfo>().ElementAt((int)parameter).Name;
        btnClose.onClick.AddListener(Close);
    }
}
