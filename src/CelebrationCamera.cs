/*
 * Drives a celebration shot that circles the camera around a target. Active enables the virtual
 * camera and the look-at adaptor, hands the target to that adaptor and places the camera at a
 * starting point offset in world space by the celebration type. While the adaptor stays active,
 * LateUpdate recomputes the end point each frame along the target's own axes and eases the camera
 * toward it, looking just ahead of the adaptor. Deactive switches both off, which also stops the
 * LateUpdate work.
 */
using Cinemachine;
using DG.Tweening;
using EngineMessages;
using UnityEngine;

[RequireComponent(typeof(UnityEngine.Camera))]
public class CelebrationCamera : MonoBehaviour
{
    [SerializeField]
    private CinemachineVirtualCamera vcam;

    [SerializeField]
    private GameObject _LookatAdaptor;

    public static float rotationSpeed = 30.0f;
    private UnityEngine.Transform target;
    private UnityEngine.Vector3 targetLookAtPos;
    public Vector3 initialPos { private get; set; }
    private EngineMessages.CelebrationType celebrationType;

    private Vector3 endPosition;
    private Vector3 relativePosition;
    private int rotationDir;

    /// <summary>
    /// Off until a celebration makes it active.
    /// </summary>
    private void Awake()
    {
        Deactive();
    }

    public void Active(EngineMessages.CelebrationType type, UnityEngine.Transform lookAtTarget, UnityEngine.Vector3 curlookAtPos, int rotationDir)
    {
        vcam.enabled = true;
        _LookatAdaptor.SetActive(true);

        target = lookAtTarget;
        _LookatAdaptor.GetComponent<CameraTargetAdaptor>().SetupTarget(vcam, lookAtTarget);
        targetLookAtPos = curlookAtPos;
        celebrationType = type;
        this.rotationDir = rotationDir;
        switch (celebrationType)
        {
            case CelebrationType.Left:
                endPosition = target.position + new Vector3(-8.0f, 10.0f, -2.0f);
                // With the target at the origin, a Left shot puts the camera at (-8, 14, -2);
                // Right adds only 3 up instead of 4.
                gameObject.GetComponent<UnityEngine.Camera>().transform.position = endPosition + new Vector3(0.0f, 4.0f, 0.0f);
                // Stored in the target's local space but not read again.
                relativePosition = target.InverseTransformPoint(endPosition);

                break;

            case CelebrationType.Right:
                endPosition = target.position + new Vector3(8.0f, 10.0f, -2.0f);
                gameObject.GetComponent<UnityEngine.Camera>().transform.position = endPosition + new Vector3(0.0f, 3.0f, 0.0f);
                relativePosition = target.InverseTransformPoint(endPosition);
                break;

            case CelebrationType.Up:
                endPosition = target.position + new Vector3(0.0f, 10.0f, 10.0f);
                gameObject.GetComponent<UnityEngine.Camera>().transform.position = endPosition + new Vector3(0.0f, 4.0f, 0.0f);
                relativePosition = target.InverseTransformPoint(endPosition);
                break;

            case CelebrationType.Down:
                endPosition = target.position + new Vector3(0.0f, -10.0f, -10.0f);
                gameObject.GetComponent<UnityEngine.Camera>().transform.position = endPosition + new Vector3(0.0f, 4.0f, 0.0f);
                relativePosition = target.InverseTransformPoint(endPosition);
                break;
        }
    }

    private void LateUpdate()
    {
        // The adaptor's active state is the on switch: it is set by Active and cleared by
        // Deactive.
        if (_LookatAdaptor.activeSelf)
        {
            if(_LookatAdaptor.TryGetComponent<LookatTarget>(out LookatTarget lookatTarget))
            {
                // When a LookatTarget is present, the adaptor follows it plus its offset each
                // frame.
                _LookatAdaptor.transform.position = lookatTarget.transform.position + lookatTarget.Position;
            }

            switch (celebrationType)
            {
                // 왼쪽으로 P0로부터 90도 움직인 지점으로 이동
                case CelebrationType.Left:
                    // A rotationDir of 1 uses the target's left for a Left shot; any other value
                    // uses its right, and the Right case mirrors this.
                    var left = (rotationDir == 1) ? target.right * -1 : target.right;
                    endPosition = target.position + left * 8.0f + target.up * 12.0f + target.forward * (-3.0f);
                    break;

                // 오른쪽으로 P0로부터 90도 움직인 지점으로 이동
                case CelebrationType.Right:
                    var right = (rotationDir == 1) ? target.right : target.right * -1;
                    endPosition = target.position + right * 8.0f + target.up * 12.0f + target.forward * (-3.0f);
                    break;

                case CelebrationType.Up:
                    endPosition = target.position + target.up * 15.0f + target.forward * (15.0f);
                    break;

                case CelebrationType.Down:
                    endPosition = target.position + target.up * -15.0f + target.forward * (-15.0f);
                    break;
                // For None, endPosition keeps its last value, so the camera keeps easing toward
                // the previous point.
                case CelebrationType.None:
                default:

                    break;
            }

            var lookPoint = _LookatAdaptor.transform.position + target.forward * 3.0f + target.right * 0.75f;
            var cam = gameObject.GetComponent<UnityEngine.Camera>();
            // Moves about 5 × deltaTime of the way each frame, about 8% at 60 fps, so the easing
            // depends on frame rate; Slerp treats both positions as vectors from the world origin.
            cam.transform.position = Vector3.Slerp(cam.transform.position, endPosition + new Vector3(0.0f, 5.0f, 0.0f), 5.0f * Time.deltaTime);
            // The look point is 3 ahead, 0.75 right and 5 up from the adaptor along the target's
            // axes, with the target's up as the camera's up.
            cam.transform.LookAt((lookPoint + target.up * 2.0f) + target.up * 3.0f, target.up);
        }
    }

    public void Deactive()
    {
        _LookatAdaptor.SetActive(false);
        vcam.enabled = false;
    }
}
