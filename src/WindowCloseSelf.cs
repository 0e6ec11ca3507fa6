using UnityEngine;
using UnityEngine.UI;
using Common;

/// <summary>
/// Unity adds WindowBase and GraphicRaycaster when this is attached, and refuses to remove them
/// while this component stays.
/// </summary>
[RequireComponent(typeof(WindowBase))]
[RequireComponent(typeof(GraphicRaycaster))]
public class WindowCloseSelf : MonoBehaviour
{
    private void Start()
    {
        window = GetComponent<WindowBase>();
        closeBtn.onClick.AddListener(window.Close);
    }

    private void Update()
    {
        // The back key counts once the window has been shown for DT seconds, so that the press
        // that led to it does not close it at once.
        dt += Time.deltaTime;
        if (dt >= DT && Input.GetKeyDown(KeyCode.Escape))
            window.Close();
    }

    private void OnDisable()
    {
        dt = 0f;
    }

    private WindowBase window;

    private const float DT = 0.2f;

    private float dt;

    [SerializeField]
    private Button closeBtn;
}
