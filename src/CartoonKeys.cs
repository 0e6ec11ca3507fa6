using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class CartoonKeys : MonoBehaviour
{
    private int increm;
    private float hideTimer;

    private void Start()
    {
    }

    private void OnEnable()
    {
        updateKeys(increm);
    }

    /// <summary>A key toggle on for each key held, and the increase ("+1") beside them.</summary>
    private void updateKeys(int extra)
    {
        Toggle[] toggles = GetComponentsInChildren<Toggle>(true);
        for (int i = 0; i < toggles.Length; i++)
            toggles[i].isOn = i < KarmaData.totalKey;
        GetComponentInChildren<Text>(true).text = extra > 0 ? "+" + extra : "";
    }

    /// <summary>
    /// Inside this method, the increm parameter shadows the field of the same name.
    /// </summary>
    public void Show(bool autoHide = true, int increm = 1)
    {
        this.increm = increm;
        hideTimer = autoHide ? 2f : 0f;
        gameObject.SetActive(true);
        updateKeys(increm);
    }

    private void OnDisable()
    {
        increm = 0;
    }

    private void Update()
    {
        // Shown with autoHide, the keys hide after 2 seconds.
        if (hideTimer > 0f && (hideTimer -= Time.deltaTime) <= 0f)
            gameObject.SetActive(false);
    }
}
