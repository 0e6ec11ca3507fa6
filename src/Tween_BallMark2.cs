/*
 * Its Update runs every frame but does nothing.
 */
using DG.Tweening;
using UnityEngine;

public class Tween_BallMark2 : MonoBehaviour
{
    private void Update()
    {
    }
}
