using Common;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class TourPitchWire : MonoBehaviour
{
    private void Awake()
    {
        this.tourPitchHalfHeight = this.tourPitch.rect.height / 2f;
        // The cast throws InvalidCastException unless the parent has a RectTransform.
        this.rt = (RectTransform)base.transform.parent;
        // Read once in Awake, so later moves of the parent leave the stored origin unchanged.
        this.originPos = this.rt.localPosition;
    }

    private void OnEnable()
    {
    }

    private void Update()
    {
    }

    private Camera uiCamera;

    private RectTransform tourPitch;

    private float tourPitchHalfHeight;

    private Vector2 originPos;

    private RectTransform rt;

    [SerializeField]
    private float range;
}
