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
        this.rt.localPosition = this.originPos;
        this.pitchTopStart = this.PitchTop();
    }

    /// <summary>
    /// The wire moves up and down with the pitch's top edge, at most range away from its origin.
    /// </summary>
    private void Update()
    {
        float dy = Mathf.Clamp(this.PitchTop() - this.pitchTopStart, -this.range, this.range);
        this.rt.localPosition = new Vector2(this.originPos.x, this.originPos.y + dy);
    }

    /// <summary>
    /// The height of the pitch's top edge in the space the wire's parent moves in.
    /// </summary>
    private float PitchTop()
    {
        Vector3 top = this.tourPitch.TransformPoint(new Vector3(0f, this.tourPitchHalfHeight, 0f));
        return this.rt.parent != null ? this.rt.parent.InverseTransformPoint(top).y : top.y;
    }

    private Camera uiCamera;

    [SerializeField]
    private RectTransform tourPitch;

    private float tourPitchHalfHeight;

    private Vector2 originPos;

    private float pitchTopStart;

    private RectTransform rt;

    [SerializeField]
    private float range;
}
