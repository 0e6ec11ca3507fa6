// Stand-in for Unity's Android bridge (UnityEngine.AndroidJNIModule): AndroidJavaObject,
// AndroidJavaClass and AndroidJavaProxy, with the Java classes the scripts name played in process:
// the player's activity and the app-open ad plugin (com.lormevel.appopenads.AppOpenManager). The
// plugin "loads" a blank ad at once (no network) and calls the proxy's callbacks by name, as the
// Java side would; showing calls the shown and then the dismissed callback.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class AndroidJavaException : Exception
    {
        public AndroidJavaException(string message) : base(message) { }
    }

    public class AndroidJavaObject : IDisposable
    {
        internal readonly string className;
        readonly JavaStandIn instance;

        internal AndroidJavaObject(string className, JavaStandIn instance) { this.className = className; this.instance = instance; }
        public AndroidJavaObject(string className, params object[] args) : this(className, JavaStandIn.Create(className, args)) { }

        public void Call(string methodName, params object[] args)
        {
            if (instance == null) throw new AndroidJavaException("java.lang.NoSuchMethodError: " + className + "." + methodName);
            instance.Call(methodName, args);
        }

        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className, (JavaStandIn)null) { }

        public T GetStatic<T>(string fieldName)
        {
            if (className == "com.unity3d.player.UnityPlayer" && fieldName == "currentActivity")
                return (T)(object)new AndroidJavaObject("com.unity3d.player.UnityPlayerActivity", new JavaStandIn());
            throw new AndroidJavaException("java.lang.NoSuchFieldError: " + className + "." + fieldName);
        }
    }

    /// <summary>A C# object handed to Java as the implementation of a Java interface; Java's calls reach its methods by name.</summary>
    public class AndroidJavaProxy
    {
        internal readonly string javaInterfaceName;

        public AndroidJavaProxy(string javaInterface) { javaInterfaceName = javaInterface; }

        public virtual AndroidJavaObject Invoke(string methodName, object[] args)
        {
            MethodInfo method = null;
            for (var t = GetType(); method == null && t != null; t = t.BaseType)
                method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == args.Length);
            if (method == null) throw new Exception("No such proxy method: " + javaInterfaceName + "." + methodName);
            method.Invoke(this, args);
            return null;
        }
    }

    /// <summary>A Java object played in process; the plain one (an activity) has no methods the scripts call.</summary>
    class JavaStandIn
    {
        internal static JavaStandIn Create(string className, object[] args)
        {
            switch (className)
            {
                case "com.lormevel.appopenads.AppOpenManager": return new AppOpenManager(args);
                default: throw new AndroidJavaException("java.lang.ClassNotFoundException: " + className);
            }
        }

        internal virtual void Call(string methodName, object[] args)
        {
            throw new AndroidJavaException("java.lang.NoSuchMethodError: " + GetType().Name + "." + methodName);
        }
    }

    /// <summary>The app-open ad plugin: new AppOpenManager(activity, callback); fetchAd(); showAdIfAvailable().</summary>
    sealed class AppOpenManager : JavaStandIn
    {
        readonly AndroidJavaProxy callback;
        bool adLoaded;

        internal AppOpenManager(object[] args) { callback = args.OfType<AndroidJavaProxy>().First(); }

        internal override void Call(string methodName, object[] args)
        {
            switch (methodName)
            {
                case "fetchAd":
                    adLoaded = true;
                    Debug.Log("AppOpenManager: app-open ad loaded");
                    callback.Invoke("onAppOpenAdLoaded", new object[0]);
                    break;
                case "showAdIfAvailable":
                    if (!adLoaded)
                    {
                        callback.Invoke("onAdFailedToShowFullScreenContent", new object[] { "The app open ad is not ready yet." });
                        break;
                    }
                    adLoaded = false;
                    Debug.Log("AppOpenManager: app-open ad shown");
                    callback.Invoke("onAdShowedFullScreenContent", new object[0]);
                    Debug.Log("AppOpenManager: app-open ad dismissed");
                    callback.Invoke("onAdDismissedFullScreenContent", new object[0]);
                    break;
                default: base.Call(methodName, args); break;
            }
        }
    }
}
