using UnityEngine;

/// <summary>
/// Holds a debug helper that assigns scene-object hide flags; the flag masks below are not applied
/// by the shown methods.
/// </summary>
public class CheckResource : MonoBehaviour
{
    public static CheckResource inst;
    HideFlags hideFlagMask = HideFlags.DontSave | HideFlags.HideInHierarchy;
    HideFlags hideFlagMask1 = HideFlags.DontSave | HideFlags.HideInHierarchy | HideFlags.NotEditable;
    
    int _index = -1;
    Texture _curTex;
    
    void Awake()
    {
        inst = this;
    }
    
    void Start()
    {
        
    }
    
    void Update()
    {
    }

    void PrintMemory<T>() where T : UnityEngine.Object
    {

    }
    
    void ShowObjects()
    {
        foreach (GameObject go in GameObject.FindObjectsOfType<GameObject>())
        {
            // Assignment replaces every existing flag, so HideInHierarchy is cleared. Only active
            // objects in loaded scenes are reached.
            go.hideFlags = HideFlags.DontSave | HideFlags.NotEditable;
        }
    }
    
    void OnGUI()
    {
    }
    
    public void NextTexture()
    {
    }
}
