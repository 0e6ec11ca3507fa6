/*
 * A MonoBehaviour holding a string queue and a UI Text for debug lines.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DisplayDebugInfo : MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
    }

    public void AddDebugInfo(string text)
    {
    }

    public void ClearInfo()
    {
    }

    Queue<string> debugText;

    Text _text;
}
