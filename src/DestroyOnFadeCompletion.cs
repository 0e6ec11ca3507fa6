/*
 * Destroys its own game object when FadeCompleted is called.
 */
using UnityEngine;
using DigitalRuby.RainMaker;

public class DestroyOnFadeCompletion : MonoBehaviour
{
    private void FadeCompleted()
    {
        Destroy(gameObject);
    }
}
