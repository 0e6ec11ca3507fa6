using UnityEngine;

/// <summary>
/// Keeps the coins the player has spent on unlocks (PlayerPrefs "SpentCoins"), which make the
/// user's state, and logs each spend.
/// </summary>
public class UserStateManager : SingletonComponent<UserStateManager>
{
    public const string SpendCoin_Unlock = "SpendCoin_Unlock";

    public void ProcessSpendCoin(SpendUnlockInfo info)
    {
        PlayerPrefs.SetInt("SpentCoins", PlayerPrefs.GetInt("SpentCoins") + info.price);
        Debug.Log(info.type + " " + info.tag + ": item " + info.id + " for " + info.price + " coins");
    }
}
