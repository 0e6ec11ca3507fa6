using System.Linq;
using UnityEngine;

namespace Common
{
    /// <summary>
    /// The game's shared values for the locker: the coins (the saved gold coins), the treasure
    /// chests' rewards and the rewarded-video allowance with its refill timer (kept in PlayerPrefs).
    /// </summary>
    public static class GlobalData
    {
        public const float WatchAdsRecoverSecondsThreshold = 300f;
        public const int OrbitalUseMaximum = 3;
        public static int OrbitalUseCount;
        public static int selectIndex;
        public static float suitScale = 1f;
        public static string UserSegment = "user_segment";
        private static readonly int[] treasureAmounts = { 100, 150, 200 };

        public static int Coins
        {
            get { return GoldCoinData.Count; }
            set { GoldCoinData.Count = value; }
        }

        public static int CanWatchTreasureAdsCount
        {
            get { return PlayerPrefs.GetInt("CanWatchTreasureAdsCount", 1); }
            set { PlayerPrefs.SetInt("CanWatchTreasureAdsCount", value); }
        }

        public static float WatchRecoverRemainSeconds
        {
            get { return PlayerPrefs.GetFloat("WatchRecoverRemainSeconds", WatchAdsRecoverSecondsThreshold); }
            set { PlayerPrefs.SetFloat("WatchRecoverRemainSeconds", value); }
        }

        /// <summary>A video may be watched and a chest is still locked.</summary>
        public static bool IsAvailableToUnlockTreasure()
        {
            return CanWatchTreasureAdsCount > 0 && KarmaData.UnlockedTreasureThing.Count < CommonData.List<TreasureChestInfo>().Count();
        }

        /// <summary>Nothing in the code says what it processes; the chests' keys and rewards go through UnlockTreasure.</summary>
        public static void ProcessCoinTreasure()
        {
        }

        /// <summary>A chest's coin reward, drawn at random; the flag does not change it.</summary>
        public static VPCoin GetRandomTreasure(bool video)
        {
            return new VPCoin { amount = treasureAmounts[Random.Range(0, treasureAmounts.Length)] };
        }

        /// <summary>Opens a chest with the keys: spends them and adds the reward's coins.</summary>
        public static void UnlockTreasure(int amount)
        {
            KarmaData.totalKey -= TreasureUnlockWindow.keycount;
            Coins += amount;
        }
    }
}
