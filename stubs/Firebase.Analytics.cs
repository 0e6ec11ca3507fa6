// Stand-in for Firebase Analytics (Firebase.Analytics, Google's Firebase Unity SDK): an event
// with its parameters is written as one log line instead of being sent.
using System.Linq;
using UnityEngine;

namespace Firebase.Analytics
{
    public class Parameter
    {
        internal readonly string name, value;
        public Parameter(string parameterName, string parameterValue) { name = parameterName; value = parameterValue; }
    }

    public static class FirebaseAnalytics
    {
        public const string EventSelectContent = "select_content";
        public const string EventSpendVirtualCurrency = "spend_virtual_currency";
        public const string ParameterValue = "value";
        public const string ParameterItemName = "item_name";
        public const string ParameterVirtualCurrencyName = "virtual_currency_name";

        public static void LogEvent(string name, params Parameter[] parameters)
        {
            Debug.Log("Firebase event " + name + ": " + string.Join(", ", parameters.Select(p => p.name + "=" + p.value)));
        }
    }
}
