using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Firebase.Analytics;

/// <summary>
/// The game's door to Firebase Analytics: an event with its parameters as a dictionary.
/// </summary>
public static class FirebaseIntegration
{
    public const string SelectContent = FirebaseAnalytics.EventSelectContent;

    public static void LogEvent(string name, Dictionary<string, object> parameters)
    {
        FirebaseAnalytics.LogEvent(name, parameters.Select(p => new Parameter(p.Key, Convert.ToString(p.Value, CultureInfo.InvariantCulture))).ToArray());
    }
}
