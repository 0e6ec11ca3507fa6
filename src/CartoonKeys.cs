using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class CartoonKeys : MonoBehaviour
{
    private int increm;

    private void Start()
    {
    }

    private void OnEnable()
    {
    }

    private void updateKeys(int extra)
    {
    }

    /// <summary>
    /// Inside this method, the increm parameter shadows the field of the same name.
    /// </summary>
    public void Show(bool autoHide = true, int increm = 1)
    {
    }

    private void OnDisable()
    {
    }

    private void Update()
    {
    }
}
