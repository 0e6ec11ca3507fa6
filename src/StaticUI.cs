using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A label of the interface: Init writes its text (uiString) into the Text on its object.
/// </summary>
public class StaticUI : MonoBehaviour
{
    public StaticUIString uiString;

    private void Start()
    {
        Init();
    }

    public void Init()
    {
        if (uiString != null)
            GetComponent<Text>().text = uiString.text;
    }
}
