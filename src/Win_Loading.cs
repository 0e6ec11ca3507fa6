using UnityEngine;
using UnityEngine.UI;
using Common;

public class Win_Loading : WindowBase
{
    /// <summary>
    /// Settable from outside but readable only inside this window, so callers hand in the progress
    /// source and never read it back.
    /// </summary>
    public LoadingSceneProgress loadingProgress { private get; set; }

    public override void OnOpen(object parameter)
    {
        slider = GetComponentInChildren<Slider>();
        slider.value = 0f;
    }

    /// <summary>
    /// The slider follows the progress; the window closes once the load is done.
    /// </summary>
    private void Update()
    {
        slider.value = loadingProgress.progress;
        if (loadingProgress.isDone)
            Close();
    }

    [SerializeField]
    private GameObject player;

    private Slider slider;
}
