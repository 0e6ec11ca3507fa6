/*
 * When A is pressed and an Animator is present, sets its speed and plays the state called name on
 * layer 0, starting at normalized time time.
 */
using UnityEngine;

public class PlayAnimation : MonoBehaviour
{
    [SerializeField] string name;

    [SerializeField] float time;
    [SerializeField] float speed;

    void Start()
    {
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.A))
        {
            if (gameObject.TryGetComponent<Animator>(out var animator))
            {
                animator.speed = speed;
                animator.Play(name, 0, time);
                return;
            }
        }
    }
}
