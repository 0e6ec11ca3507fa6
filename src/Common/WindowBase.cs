using System.Collections.Generic;
using Firebase.Analytics;

namespace Common
{
    /// <summary>
    /// A window: a view that WindowManager opens from its prefab (OnOpen with the opener's
    /// parameter) and closes (OnClose); while it is the window opened last it gets
    /// OnCurrentWindowUpdate every frame.
    /// </summary>
    public class WindowBase : ViewBase
    {
        public virtual void OnCurrentWindowUpdate(float deltaTime)
        {
        }

        public void Close()
        {
            WindowManager.Instance.Close(this);
        }

        /// <summary>Reports coins spent from this window to analytics.</summary>
        protected void TrackCoinEvent(int price, string eventTag)
        {
            FirebaseIntegration.LogEvent(FirebaseAnalytics.EventSpendVirtualCurrency, new Dictionary<string, object>
            {
                { FirebaseAnalytics.ParameterValue, price },
                { FirebaseAnalytics.ParameterItemName, eventTag },
                { FirebaseAnalytics.ParameterVirtualCurrencyName, "coin" },
            });
        }
    }
}
