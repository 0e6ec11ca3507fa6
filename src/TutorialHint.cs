using UnityEngine;

/// <summary>
/// The tutorial's hint shown over the pitch (BallDestInput's tutorial hint).
/// </summary>
public class TutorialHint : MonoBehaviour
{
}
