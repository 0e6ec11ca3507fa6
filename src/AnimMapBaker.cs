/*
 * Plays the Animation's "Dance" clip, then pushes its normalized time forward every frame.
 */
using UnityEngine;

[RequireComponent(typeof(Animation))]
public class AnimMapBaker : MonoBehaviour
{
    Animation _anim;

    void Start()
    {
        _anim = gameObject.GetComponent<Animation>();
        _anim.Play("Dance");
    }

    void Update()
    {
        _anim["Dance"].normalizedTime += Time.deltaTime * 0.5f;
    }
}
