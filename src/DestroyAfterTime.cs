/*
 * Destroys its own game object once waitTime seconds have passed after Start begins.
 */
using System.Collections;
using UnityEngine;

public class DestroyAfterTime : MonoBehaviour {
    public float waitTime = 3.0f;

    // Use this for initialization
    IEnumerator Start() {
        yield return new WaitForSeconds(waitTime);
        Destroy(gameObject); 
    }
}
