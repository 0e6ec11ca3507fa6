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
    }

    private void Update()
    {
    }

    private void OnDisable()
    {
    }

    private WindowBase window;

    private const float DT = 0.2f;

    private float dt;

    [SerializeField]
    private Button closeBtn;
}
