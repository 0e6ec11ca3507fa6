using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The star display of the cartoon mode's screens: the player's gem count.
/// </summary>
public class CartoonStar : MonoBehaviour
{
    [SerializeField]
    private Text count;

    public void updateValue()
    {
        count.text = DataStoreManager.Instance.GetResource(DataStoreManager.GEM).ToString();
    }
}
