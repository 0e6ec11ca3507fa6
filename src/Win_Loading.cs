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
    }

    private void Update()
    {
    }

    [SerializeField]
    private GameObject player;

    private Slider slider;
}
