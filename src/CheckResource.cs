using UnityEngine;

/// <summary>
/// Holds a debug helper that assigns scene-object hide flags; the flag masks below are not applied
/// by its methods.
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

    /// <summary>
    /// Logs how many objects of type T are loaded, and their names.
    /// </summary>
    void PrintMemory<T>() where T : UnityEngine.Object
    {
        T[] objects = Resources.FindObjectsOfTypeAll<T>();
        string[] names = new string[objects.Length];
        for (int i = 0; i < objects.Length; i++)
            names[i] = objects[i].name;
        Debug.LogFormat("{0}: {1} loaded {2}", typeof(T).Name, objects.Length, string.Join(", ", names));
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
        if (GUI.Button(new Rect(10, 10, 160, 40), "Memory"))
        {
            PrintMemory<Texture>();
            PrintMemory<GameObject>();
        }
        if (GUI.Button(new Rect(10, 60, 160, 40), "Next"))
            NextTexture();
        if (GUI.Button(new Rect(10, 110, 160, 40), "Objects"))
            ShowObjects();
        if (_curTex != null)
        {
            GUI.Label(new Rect(10, 160, 400, 40), string.Format("{0}/{1} {2} {3}x{4}", _index, Resources.FindObjectsOfTypeAll<Texture>().Length, _curTex.name, _curTex.width, _curTex.height));
            GUI.DrawTexture(new Rect(10, 210, _curTex.width, _curTex.height), _curTex);
        }
    }
    
    /// <summary>
    /// Steps to the next loaded texture, back to the first after the last.
    /// </summary>
    public void NextTexture()
    {
        Texture[] textures = Resources.FindObjectsOfTypeAll<Texture>();
        if (textures.Length == 0)
        {
            _index = -1;
            _curTex = null;
            return;
        }
        _index = (_index + 1) % textures.Length;
        _curTex = textures[_index];
    }
}
