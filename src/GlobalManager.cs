using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's overlay, from its view GlobalManager in Resources: the counter that shows the
/// rewarded-video refill timer, and the special unlock window opened last.
/// </summary>
public class GlobalManager : MonoBehaviour
{
    private static GlobalManager instance;

    public static GlobalManager Instance
    {
        get
        {
            if (instance == null)
                instance = Instantiate(Resources.Load<GameObject>("GlobalManager")).GetComponent<GlobalManager>();
            return instance;
        }
    }

    public Text counter;
    public string LastSpecialThingUnlockWindow;
}
