using UnityEngine;

/// <summary>
/// The part of the screen where the player slides to aim (BallDestInput's slide area).
/// </summary>
public class SlideArea : MonoBehaviour
{
}
