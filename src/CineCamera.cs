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

    void OnEnable()
    {


    }

    void OnDisable()
    {
    }


    void LateUpdate()
    {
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
