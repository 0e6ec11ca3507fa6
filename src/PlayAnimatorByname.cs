/*
 * Starts the Animator's "run" state from its beginning on layer 0.
 */
using UnityEngine;

[RequireComponent(typeof(Animator))]
public class PlayAnimatorByname : MonoBehaviour
{
    void Start()
    {
        var animator = GetComponent<Animator>();
        animator.Play("run", 0, 0.0f);
    }
}
