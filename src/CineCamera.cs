using DG.Tweening;
using UnityEngine.AI;
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class CineCamera : MonoBehaviour
{
    private Transform ballTransform;

    /// <summary>
    /// Must run before Target is read, or ballTransform is null and the getter throws.
    /// </summary>
    public void Init(Transform ballTrans)
    {
        ballTransform = ballTrans;
    }

    private bool tracing;

    /// <summary>
    /// An enabled camera traces the ball until StopTrace.
    /// </summary>
    void OnEnable()
    {
        tracing = true;
    }

    void OnDisable()
    {
        tracing = false;
    }


    void LateUpdate()
    {
        if (tracing && ballTransform)
            transform.LookAt(Target);
    }

    public void StopTrace()
    {
        tracing = false;
    }

    /// <summary>
    /// A frame is about to be shown: the camera traces the ball that it moves.
    /// </summary>
    public void PlanTraceData(EngineMessages.FrameDetail frame, float time)
    {
        tracing = true;
    }

    private Vector3 Target
    {
        get
        {
            Vector3 mid = ballTransform.position;
            // Reassigns the same height, so mid always equals the ball position.
            mid.y = ballTransform.position.y;

            return mid;
        }

    }
}
