// Stand-in for the Unity engine's core module (UnityEngine.CoreModule): the object model
// (Object, GameObject, Component, Transform, Behaviour, MonoBehaviour, ScriptableObject, Sprite,
// CanvasGroup), the frame loop with its messages and coroutines, Time, Debug, PlayerPrefs,
// Application and Resources. It plays the engine's part so that the game's scripts run outside
// Unity; EngineHost is the handle the host and the tests drive it with.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    [Flags]
    public enum HideFlags
    {
        None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8,
        DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61
    }

    public enum RuntimePlatform { WindowsEditor = 7, Android = 11, IPhonePlayer = 8 }

    public class Object
    {
        static int nextId;
        readonly int instanceId = ++nextId;
        string objectName;
        internal bool destroyed;

        public virtual string name { get { return objectName; } set { objectName = value; } }
        public HideFlags hideFlags { get; set; }
        public override int GetHashCode() { return instanceId; }
        public override bool Equals(object other) { return ReferenceEquals(this, other); }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
        public static implicit operator bool(Object o) { return !IsNull(o); }
        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t) { if (!IsNull(obj)) Engine.QueueDestroy(obj, Time.time + t); }
        public static void DestroyImmediate(Object obj) { if (!IsNull(obj)) Engine.DestroyNow(obj); }
        // The stand-in has one scene that is never unloaded, so every object already outlives it.
        public static void DontDestroyOnLoad(Object target) { }

        public static T Instantiate<T>(T original) where T : Object { return (T)Engine.Clone(original, null, true); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return Instantiate(original, parent, false); }
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
        {
            return (T)Engine.Clone(original, parent, worldPositionStays);
        }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            T clone = (T)Engine.Clone(original, null, true);
            Transform t = clone is GameObject g ? g.transform : (clone as Component)?.transform;
            if (t != null) { t.position = position; t.rotation = rotation; }
            return clone;
        }

        public static T[] FindObjectsOfType<T>() where T : Object { return FindObjectsOfType(typeof(T)).Cast<T>().ToArray(); }
        public static Object[] FindObjectsOfType(Type type)
        {
            var found = new List<Object>();
            foreach (var go in Engine.SceneObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) found.Add(go);
                foreach (var c in go.components) if (type.IsInstanceOfType(c)) found.Add(c);
            }
            return found.ToArray();
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfValue = true;
        internal bool isAsset;
        Transform transformValue;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, false) { }
        public GameObject(string name, params Type[] components) : this(name, false)
        {
            foreach (var type in components) AddComponent(type);
        }
        internal GameObject(string name, bool asset)
        {
            this.name = name;
            isAsset = asset;
            transformValue = new Transform();
            transformValue.Attach(this);
            if (!asset) Engine.Register(this);
        }

        public Transform transform { get { return transformValue; } }
        public GameObject gameObject { get { return this; } }
        /// <summary>
        /// Any string is accepted as a tag here; Unity throws when the tag is not defined in the
        /// project's tag list.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }
        public bool activeSelf { get { return activeSelfValue; } }
        public bool activeInHierarchy
        {
            get
            {
                if (destroyed || isAsset || !activeSelfValue) return false;
                var p = transformValue.parentTransform;
                return ReferenceEquals(p, null) || p.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (activeSelfValue == value) return;
            bool was = activeInHierarchy;
            activeSelfValue = value;
            Engine.ActiveChanged(this, was);
        }

        internal void ReplaceTransform(Transform t)
        {
            var old = transformValue;
            t.CopyFrom(old);
            components[components.IndexOf(old)] = t;
            t.go = this;
            transformValue = t;
            foreach (var child in t.children) child.parentTransform = t;
            if (!ReferenceEquals(old.parentTransform, null))
            {
                var siblings = old.parentTransform.children;
                siblings[siblings.IndexOf(old)] = t;
            }
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            if (type == typeof(Transform)) return transformValue;
            var component = (Component)Activator.CreateInstance(type, true);
            if (component is Transform t) { ReplaceTransform(t); return t; }
            component.Attach(this);
            if (activeInHierarchy) Engine.Activate(component);
            return component;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            foreach (var c in components) if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }
        public bool TryGetComponent<T>(out T component)
        {
            component = GetComponent<T>();
            return component != null;
        }
        public T[] GetComponents<T>() { return components.Where(c => !c.destroyed).OfType<T>().ToArray(); }
        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive)
        {
            return GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var found = new List<T>();
            CollectInChildren(this, includeInactive, found);
            return found.ToArray();
        }
        static void CollectInChildren<T>(GameObject go, bool includeInactive, List<T> found)
        {
            if (!includeInactive && !go.activeInHierarchy && !go.isAsset) return;
            if (go.isAsset && !includeInactive && !go.activeSelf) return;
            found.AddRange(go.GetComponents<T>());
            foreach (var child in go.transform.children.ToArray()) CollectInChildren(child.gameObject, includeInactive, found);
        }
        public static GameObject Find(string name)
        {
            // Only an exact name match on an active object is found here, so a name containing '/'
            // matches nothing; Unity treats such a name as a path through the hierarchy.
            return Engine.SceneObjects().FirstOrDefault(g => g.activeInHierarchy && g.name == name);
        }
    }

    public class Component : Object
    {
        internal GameObject go;
        internal bool awoken;

        internal virtual void Attach(GameObject owner)
        {
            go = owner;
            owner.components.Add(this);
        }

        public GameObject gameObject { get { return go; } }
        public Transform transform { get { return go.transform; } }
        public override string name { get { return go.name; } set { go.name = value; } }
        public string tag { get { return go.tag; } set { go.tag = value; } }
        public T GetComponent<T>() { return go.GetComponent<T>(); }
        public Component GetComponent(Type type) { return go.GetComponent(type); }
        public bool TryGetComponent<T>(out T component) { return go.TryGetComponent(out component); }
        public T[] GetComponents<T>() { return go.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return go.GetComponentInChildren<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive) { return go.GetComponentInChildren<T>(includeInactive); }
        public T[] GetComponentsInChildren<T>() { return go.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return go.GetComponentsInChildren<T>(includeInactive); }
    }

    public class Behaviour : Component
    {
        [SerializeField] bool m_Enabled = true;
        internal bool onEnableCalled;
        internal bool started;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                if (go == null || !go.activeInHierarchy) return;
                if (value) Engine.Activate(this);
                else Engine.Deactivate(this);
            }
        }
        public bool isActiveAndEnabled { get { return m_Enabled && go != null && go.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
        public void StopCoroutine(Coroutine routine) { Engine.StopCoroutine(this, routine); }
        public void StopCoroutine(IEnumerator routine) { Engine.StopCoroutine(this, routine); }
        /// <summary>Calls the method by name after time seconds, then every repeatRate seconds.</summary>
        public void InvokeRepeating(string methodName, float time, float repeatRate) { StartCoroutine(Repeat(methodName, time, repeatRate)); }
        /// <summary>
        /// The repeat runs as an ordinary coroutine of this behaviour here, so it stops whenever
        /// the behaviour's coroutines are stopped; in Unity, invokes are kept apart from coroutines
        /// and are ended with CancelInvoke.
        /// </summary>
        IEnumerator Repeat(string methodName, float time, float repeatRate)
        {
            MethodInfo method = null;
            for (var t = GetType(); method == null && t != null; t = t.BaseType)
                method = t.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            yield return new WaitForSeconds(time);
            while (true)
            {
                method.Invoke(this, null);
                yield return new WaitForSeconds(repeatRate);
            }
        }
    }

    public class ScriptableObject : Object { }

    public class TextAsset : Object
    {
        readonly string content;
        readonly byte[] data;
        public TextAsset() : this("") { }
        public TextAsset(string text) { content = text; }
        internal TextAsset(byte[] bytes) { data = bytes; content = new StreamReader(new MemoryStream(bytes)).ReadToEnd(); }
        public string text { get { return content; } }
        public byte[] bytes { get { return data ?? System.Text.Encoding.UTF8.GetBytes(content); } }
        public override string ToString() { return content; }
    }

    /// <summary>An image asset; only its name is kept (nothing is drawn).</summary>
    public class Sprite : Object { public Texture2D texture; }

    /// <summary>Sets the alpha of a group of UI elements at once; nothing is drawn, the alpha is kept.</summary>
    public class CanvasGroup : Behaviour
    {
        [SerializeField] float m_Alpha = 1f;
        public float alpha { get { return m_Alpha; } set { m_Alpha = Mathf.Clamp01(value); } }
    }

    public class Transform : Component, IEnumerable
    {
        internal Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();
        [SerializeField] Vector3 m_LocalPosition;
        [SerializeField] Quaternion m_LocalRotation = Quaternion.identity;
        [SerializeField] Vector3 m_LocalScale = Vector3.one;

        internal virtual void CopyFrom(Transform other)
        {
            m_LocalPosition = other.m_LocalPosition;
            m_LocalRotation = other.m_LocalRotation;
            m_LocalScale = other.m_LocalScale;
            parentTransform = other.parentTransform;
            children.AddRange(other.children);
        }

        public Transform parent { get { return parentTransform; } set { SetParent(value, true); } }
        public Transform root { get { var t = this; while (!ReferenceEquals(t.parentTransform, null)) t = t.parentTransform; return t; } }
        public int childCount { get { return children.Count; } }
        /// <summary>
        /// An index out of range throws the list's ArgumentOutOfRangeException here; Unity throws a
        /// UnityException saying the child is out of bounds.
        /// </summary>
        public Transform GetChild(int index) { return children[index]; }
        public IEnumerator GetEnumerator() { return children.ToList().GetEnumerator(); }

        public void SetParent(Transform p) { SetParent(p, true); }
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (ReferenceEquals(p, parentTransform)) return;
            Vector3 wp = position; Quaternion wr = rotation; Vector3 ws = lossyScale;
            bool was = gameObject.activeInHierarchy;
            if (!ReferenceEquals(parentTransform, null)) parentTransform.children.Remove(this);
            parentTransform = p;
            if (!ReferenceEquals(p, null)) p.children.Add(this);
            if (worldPositionStays)
            {
                position = wp;
                rotation = wr;
                Vector3 ps = ReferenceEquals(p, null) ? Vector3.one : p.lossyScale;
                m_LocalScale = new Vector3(Div(ws.x, ps.x), Div(ws.y, ps.y), Div(ws.z, ps.z));
            }
            Engine.ActiveChanged(gameObject, was);
        }
        static float Div(float a, float b) { return b == 0f ? 0f : a / b; }

        /// <summary>
        /// A root object always gives 0 here; Unity gives a root's position among the scene's root
        /// objects.
        /// </summary>
        public int GetSiblingIndex() { return ReferenceEquals(parentTransform, null) ? 0 : parentTransform.children.IndexOf(this); }

        /// <summary>A direct child by name, or a descendant by a path such as "a/b".</summary>
        public Transform Find(string n)
        {
            Transform current = this;
            foreach (var part in n.Split('/'))
            {
                if (part.Length == 0) continue;
                current = current.children.FirstOrDefault(c => c.name == part);
                if (ReferenceEquals(current, null)) return null;
            }
            return current;
        }

        public Vector3 localPosition { get { return m_LocalPosition; } set { m_LocalPosition = value; } }
        public Quaternion localRotation { get { return m_LocalRotation; } set { m_LocalRotation = value.normalized; } }
        public Vector3 localScale { get { return m_LocalScale; } set { m_LocalScale = value; } }
        public Vector3 localEulerAngles { get { return m_LocalRotation.eulerAngles; } set { m_LocalRotation = Quaternion.Euler(value); } }

        public Vector3 position
        {
            get { return ReferenceEquals(parentTransform, null) ? m_LocalPosition : parentTransform.TransformPoint(m_LocalPosition); }
            set { m_LocalPosition = ReferenceEquals(parentTransform, null) ? value : parentTransform.InverseTransformPoint(value); }
        }
        public Quaternion rotation
        {
            get { return ReferenceEquals(parentTransform, null) ? m_LocalRotation : parentTransform.rotation * m_LocalRotation; }
            set { m_LocalRotation = ReferenceEquals(parentTransform, null) ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
        }
        /// <summary>
        /// lossyScale is internal here, so scripts cannot read it; in Unity it is a public
        /// read-only property.
        /// </summary>
        internal Vector3 lossyScale
        {
            get { return ReferenceEquals(parentTransform, null) ? m_LocalScale : Vector3.Scale(parentTransform.lossyScale, m_LocalScale); }
        }
        public Vector3 right { get { return rotation * Vector3.right; } }
        public Vector3 up { get { return rotation * Vector3.up; } }
        public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }

        public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 local = Quaternion.Inverse(rotation) * (p - position);
            Vector3 s = lossyScale;
            return new Vector3(Div(local.x, s.x), Div(local.y, s.y), Div(local.z, s.z));
        }
        public void LookAt(Vector3 worldPosition) { LookAt(worldPosition, Vector3.up); }
        public void LookAt(Vector3 worldPosition, Vector3 worldUp)
        {
            Vector3 dir = worldPosition - position;
            if (dir.sqrMagnitude > 0f) rotation = Quaternion.LookRotation(dir, worldUp);
        }
        public void LookAt(Transform target) { LookAt(target.position, Vector3.up); }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
        public Vector2 size { get { return new Vector2(width, height); } }
        public float xMax { get { return x + width; } }
    }

    /// <summary>The transform of a UI object: a Transform with a size.</summary>
    public class RectTransform : Transform
    {
        [SerializeField] Vector2 m_SizeDelta = new Vector2(100f, 100f);

        internal override void CopyFrom(Transform other)
        {
            base.CopyFrom(other);
            if (other is RectTransform r) m_SizeDelta = r.m_SizeDelta;
        }

        public Vector2 sizeDelta { get { return m_SizeDelta; } set { m_SizeDelta = value; } }
        /// <summary>The rectangle around the pivot, which is the centre.</summary>
        public Rect rect { get { return new Rect(-m_SizeDelta.x / 2f, -m_SizeDelta.y / 2f, m_SizeDelta.x, m_SizeDelta.y); } }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting { get { return !predicate(); } }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waitingOn;
        internal float resumeAt;
        internal int lastFrame;
        internal bool done;
    }

    /// <summary>The device's screen: a phone held upright.</summary>
    public static class Screen
    {
        /// <summary>
        /// The size is fixed at 1080 by 1920 pixels and never changes; Unity reports the real
        /// screen or window size.
        /// </summary>
        public static int width { get { return 1080; } }
        public static int height { get { return 1920; } }
    }

    public struct Ray
    {
        public Vector3 origin;
        Vector3 dir;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; dir = direction.normalized; }
        public Vector3 direction { get { return dir; } set { dir = value.normalized; } }
        public Vector3 GetPoint(float distance) { return origin + dir * distance; }
    }

    public struct Plane
    {
        public Vector3 normal;
        public float distance;
        public Plane(Vector3 inNormal, Vector3 inPoint) { normal = inNormal.normalized; distance = -Vector3.Dot(normal, inPoint); }
        public bool Raycast(Ray ray, out float enter)
        {
            float along = Vector3.Dot(ray.direction, normal);
            enter = 0f;
            if (Math.Abs(along) < 1e-6f) return false;
            enter = -(Vector3.Dot(ray.origin, normal) + distance) / along;
            return enter > 0f;
        }
        public float GetDistanceToPoint(Vector3 point) { return Vector3.Dot(normal, point) + distance; }
        public bool GetSide(Vector3 point) { return GetDistanceToPoint(point) > 0f; }
    }

    /// <summary>
    /// A perspective camera: it draws nothing, but converts between screen pixels and the world
    /// with the projection its transform, field of view and the screen's aspect give.
    /// </summary>
    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000f;
        public float depth;
        public int cullingMask = -1;
        public RenderTexture targetTexture;
        /// <summary>The camera rendering now: set during the frame's render pass.</summary>
        public static Camera current { get; internal set; }
        readonly CommandBuffers<Rendering.CameraEvent> buffers = new CommandBuffers<Rendering.CameraEvent>();
        public void AddCommandBuffer(Rendering.CameraEvent evt, Rendering.CommandBuffer buffer) { buffers.Add(evt, buffer); }
        public void RemoveCommandBuffer(Rendering.CameraEvent evt, Rendering.CommandBuffer buffer) { buffers.Remove(evt, buffer); }
        public Rendering.CommandBuffer[] GetCommandBuffers(Rendering.CameraEvent evt) { return buffers.Get(evt); }
        public void CopyFrom(Camera other)
        {
            fieldOfView = other.fieldOfView; nearClipPlane = other.nearClipPlane; farClipPlane = other.farClipPlane;
            depth = other.depth; cullingMask = other.cullingMask;
            transform.position = other.transform.position; transform.rotation = other.transform.rotation;
        }
        /// <summary>Draws nothing; the render is listed in Graphics.calls with its target.</summary>
        public void RenderWithShader(Shader shader, string replacementTag)
        {
            Graphics.calls.Add(new DrawCall { kind = "Render", material = new Material(shader), destination = targetTexture });
        }
        /// <summary>Draws nothing: the camera's scripts get OnPreRender, and the render is listed in Graphics.calls with its target.</summary>
        public void Render()
        {
            // Only OnPreRender is sent to the camera's scripts here; a render in Unity also sends
            // OnPostRender to them.
            foreach (var b in GetComponents<MonoBehaviour>()) if (b.isActiveAndEnabled) Engine.Send(b, "OnPreRender");
            Graphics.calls.Add(new DrawCall { kind = "Render", destination = targetTexture });
        }
        /// <summary>The enabled camera tagged MainCamera.</summary>
        public static Camera main { get { return allCameras.FirstOrDefault(c => c.tag == "MainCamera"); } }
        public static Camera[] allCameras { get { return FindObjectsOfType<Camera>().Where(c => c.isActiveAndEnabled).OrderBy(c => c.depth).ToArray(); } }
        /// <summary>
        /// aspect is read-only here and is always the screen's ratio; in Unity it can be set.
        /// </summary>
        public float aspect { get { return Screen.width / (float)Screen.height; } }
        /// <summary>
        /// pixelWidth and pixelHeight always give the screen size here, even with a targetTexture;
        /// Unity gives the size of the camera's own pixel rect.
        /// </summary>
        public int pixelWidth { get { return Screen.width; } }
        public int pixelHeight { get { return Screen.height; } }

        Vector3 ScreenToLocal(Vector3 p, float z)
        {
            float tan = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            return new Vector3((2f * p.x / Screen.width - 1f) * tan * aspect * z, (2f * p.y / Screen.height - 1f) * tan * z, z);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 near = transform.rotation * ScreenToLocal(position, nearClipPlane);
            return new Ray(transform.position + near, near);
        }

        /// <summary>z of the point is its distance in front of the camera.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) { return transform.position + transform.rotation * ScreenToLocal(position, position.z); }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float tan = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            return new Vector3((local.x / (local.z * tan * aspect) + 1f) * 0.5f * Screen.width,
                (local.y / (local.z * tan) + 1f) * 0.5f * Screen.height, local.z);
        }
    }

    public static class Time
    {
        internal const float Step = 1f / 30f;
        /// <summary>
        /// deltaTime is always one thirtieth of a second times timeScale, whatever the real time;
        /// Unity measures the actual time the frame took.
        /// </summary>
        public static float deltaTime { get { return Step * timeScale; } }
        public static float time { get; internal set; }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
    }

    public static class Debug
    {
        static void Write(string prefix, object message)
        {
            // Line breaks are escaped, so each message stays on a single console line; Unity's
            // console keeps a message's line breaks.
            string text = (message == null ? "Null" : message.ToString()).Replace("\r", "").Replace("\n", "\\n");
            Console.Out.WriteLine(prefix + text);
            Console.Out.Flush();
        }
        public static void Log(object message) { Write("", message); }
        public static void LogFormat(string format, params object[] args) { Write("", string.Format(format, args)); }
        public static void LogWarningFormat(string format, params object[] args) { Write("Warning: ", string.Format(format, args)); }
        public static void LogError(object message) { Write("Error: ", message); }
        public static void LogException(Exception exception) { Write("Exception: ", exception); }
        public static void Assert(bool condition) { if (!condition) Write("Assertion failed", ""); }
        public static void Assert(bool condition, object message) { if (!condition) Write("Assertion failed: ", message); }
    }

    public static class Application
    {
        /// <summary>
        /// Always reports Android here; Unity reports the platform the game is actually running on.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
        /// <summary>
        /// The folder here is GAME_DATA_DIR, or else a PlayerData folder under the current
        /// directory, and it is created on each read; Unity gives a fixed per-application folder
        /// chosen by the platform.
        /// </summary>
        public static string persistentDataPath { get { return Engine.DataFolder(); } }
    }

    /// <summary>The quality settings; they are kept, nothing is drawn.</summary>
    public static class QualitySettings
    {
        /// <summary>The multisample anti-aliasing level: 0 (off), 2, 4 or 8.</summary>
        public static int antiAliasing { get; set; }
    }

    /// <summary>Kept in PlayerPrefs.json in the data folder; Save writes it, and the host saves on quit.</summary>
    public static class PlayerPrefs
    {
        class Store
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        static Store store;
        /// <summary>
        /// The prefs are kept as a JSON file in the data folder; Unity keeps PlayerPrefs in a
        /// platform store such as the registry or a preferences file.
        /// </summary>
        static string FilePath { get { return Path.Combine(Engine.DataFolder(), "PlayerPrefs.json"); } }
        static Store Data
        {
            get
            {
                if (store == null)
                    store = File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath)) : new Store();
                return store;
            }
        }
        internal static void Reload() { store = null; }

        static void Remove(string key) { Data.ints.Remove(key); Data.floats.Remove(key); Data.strings.Remove(key); }
        public static void SetInt(string key, int value) { Remove(key); Data.ints[key] = value; }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Data.ints.TryGetValue(key, out var v) ? v : defaultValue; }
        public static void SetFloat(string key, float value) { Remove(key); Data.floats[key] = value; }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { return Data.floats.TryGetValue(key, out var v) ? v : defaultValue; }
        public static void SetString(string key, string value) { Remove(key); Data.strings[key] = value; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return Data.strings.TryGetValue(key, out var v) ? v : defaultValue; }
        public static bool HasKey(string key) { return Data.ints.ContainsKey(key) || Data.floats.ContainsKey(key) || Data.strings.ContainsKey(key); }
        public static void Save() { File.WriteAllText(FilePath, JsonSerializer.Serialize(Data)); }
    }

    /// <summary>
    /// Loads from the Resources folder beside the program (copied from src/Resources): a .prefab
    /// view as a GameObject, any other file as a TextAsset; anything else is a blank placeholder.
    /// </summary>
    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        static string FindFile(string path, string extension)
        {
            string full = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            string dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir)) return null;
            string stem = Path.GetFileName(full);
            return Directory.GetFiles(dir).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == stem
                && (extension == null ? Path.GetExtension(f) != ".prefab" : Path.GetExtension(f) == extension));
        }

        /// <summary>Every loaded asset and scene object of type T, active or not.</summary>
        public static T[] FindObjectsOfTypeAll<T>() where T : Object
        {
            var sceneObjects = Engine.SceneObjects().SelectMany(g => g.components.Cast<Object>().Prepend(g));
            return loaded.Values.Concat(sceneObjects).Where(o => o).OfType<T>().Distinct().ToArray();
        }

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static Object Load(string path, Type type)
        {
            string key = type.FullName + ":" + path;
            if (loaded.TryGetValue(key, out var cached)) return cached;
            Object result = null;
            string prefab = FindFile(path, ".prefab");
            string file = FindFile(path, null);
            // A path with no matching file still yields a new object, and that object is cached
            // like any other; Unity's Resources.Load returns null when nothing is found.
            if (prefab != null && (type == typeof(Object) || type == typeof(GameObject)))
                result = PrefabView.Parse(File.ReadAllLines(prefab));
            else if (file != null && (type == typeof(Object) || type == typeof(TextAsset)))
                result = new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
            else if (type == typeof(GameObject) || type == typeof(Object))
                result = new GameObject(path, true);
            else
            {
                result = (Object)Activator.CreateInstance(type, true);
                result.name = path;
            }
            loaded[key] = result;
            return result;
        }
    }

    /// <summary>
    /// Reads a view: one object a line, indented two spaces a level, "name: Component, Component";
    /// a name ending in " (inactive)" starts inactive. Every object gets a RectTransform. Besides
    /// components a line may give tag=, click=, layer=N, and pos=x y z and rot=x y z (local,
    /// rotation in degrees).
    /// </summary>
    static class PrefabView
    {
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        internal static Type FindType(string typeName)
        {
            if (types.TryGetValue(typeName, out var found)) return found;
            found = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); } })
                .Where(t => typeof(Component).IsAssignableFrom(t) && (t.FullName == typeName || t.Name == typeName))
                .OrderBy(t => t.FullName == typeName ? 0 : 1).FirstOrDefault();
            types[typeName] = found;
            return found;
        }

        /// <summary>"x y z", as pos= and rot= give it.</summary>
        static Vector3 ParseVector(string text)
        {
            var v = text.Split(' ').Select(n => float.Parse(n, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            return new Vector3(v[0], v[1], v[2]);
        }

        internal static GameObject Parse(string[] lines)
        {
            GameObject root = null;
            var stack = new List<GameObject>();
            foreach (var raw in lines)
            {
                if (raw.Trim().Length == 0 || raw.TrimStart().StartsWith("#")) continue;
                int level = (raw.Length - raw.TrimStart(' ').Length) / 2;
                string line = raw.Trim();
                int colon = line.IndexOf(':');
                string objectName = (colon < 0 ? line : line.Substring(0, colon)).Trim();
                bool inactive = objectName.EndsWith(" (inactive)");
                if (inactive) objectName = objectName.Substring(0, objectName.Length - " (inactive)".Length);
                var go = new GameObject(objectName, true);
                go.AddComponent<RectTransform>();
                if (colon >= 0)
                {
                    foreach (var typeName in line.Substring(colon + 1).Split(',').Select(s => s.Trim()).Where(s => s.Length > 0))
                    {
                        if (typeName.StartsWith("tag=")) { go.tag = typeName.Substring(4); continue; }
                        if (typeName.StartsWith("layer=")) { go.layer = int.Parse(typeName.Substring(6)); continue; }
                        if (typeName.StartsWith("pos=")) { go.transform.localPosition = ParseVector(typeName.Substring(4)); continue; }
                        if (typeName.StartsWith("rot=")) { go.transform.localEulerAngles = ParseVector(typeName.Substring(4)); continue; }
                        if (typeName.StartsWith("click=")) { go.GetComponent<UI.Button>().persistentCall = typeName.Substring(6); continue; }
                        var type = FindType(typeName);
                        if (type == null) Debug.LogError("Prefab view: no component named " + typeName);
                        else go.AddComponent(type);
                    }
                }
                if (inactive) go.activeSelfValue = false;
                if (level == 0) root = go;
                else go.transform.SetParent(stack[level - 1].transform, false);
                if (stack.Count > level) stack.RemoveRange(level, stack.Count - level);
                stack.Add(go);
            }
            return root;
        }
    }

    /// <summary>The handle the host and the tests drive the stand-in engine with.</summary>
    public static partial class EngineHost
    {
        /// <summary>Runs one frame: Start, Update, coroutines, LateUpdate, then destruction.</summary>
        public static void RunFrame() { Engine.RunFrame(); }
        public static void RunFrames(int count) { for (int i = 0; i < count; i++) Engine.RunFrame(); }
        public static void RunSeconds(float seconds) { RunFrames((int)Math.Round(seconds / Time.Step)); }
        /// <summary>Holds the key down during the next frame.</summary>
        public static void PressKey(KeyCode key) { Input.pending.Add(key); }
        /// <summary>A finger put down and lifted at a screen point: two frames.</summary>
        public static int Touch(float x, float y) { return Drag(x, y, x, y, 0); }
        /// <summary>A finger put down at one point, moved to another over some frames and lifted there.</summary>
        public static int Drag(float x1, float y1, float x2, float y2, int moves = 4)
        {
            var from = new Vector2(x1, y1);
            var last = from;
            Input.touches.Enqueue(new Touch { position = from, phase = TouchPhase.Began });
            for (int i = 1; i <= moves; i++)
            {
                var p = from + (new Vector2(x2, y2) - from) * (i / (float)moves);
                Input.touches.Enqueue(new Touch { position = p, deltaPosition = p - last, phase = TouchPhase.Moved });
                last = p;
            }
            Input.touches.Enqueue(new Touch { position = last, phase = TouchPhase.Ended });
            return moves + 2;
        }
        /// <summary>The root objects of the scene.</summary>
        public static GameObject[] Roots { get { return Engine.SceneObjects().Where(g => ReferenceEquals(g.transform.parent, null)).ToArray(); } }
        /// <summary>
        /// Ends the program as a quit does: saves PlayerPrefs, destroys every object, then starts
        /// clean with time at zero and PlayerPrefs read again from the data folder.
        /// </summary>
        public static void Quit()
        {
            PlayerPrefs.Save();
            Restart();
        }
        /// <summary>Destroys every object without saving, and starts clean as after a restart.</summary>
        public static void Restart()
        {
            foreach (var go in Roots) Engine.DestroyNow(go);
            Engine.Clear();
            Time.time = 0f; Time.frameCount = 0; Time.timeScale = 1f;
            Input.pending.Clear(); Input.held.Clear(); Input.previous.Clear(); Input.touches.Clear();
            PlayerPrefs.Reload();
        }
    }

    /// <summary>The engine's inner loop: the scene, the messages, coroutines and destruction.</summary>
    static class Engine
    {
        static readonly List<GameObject> scene = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        internal static string DataFolder()
        {
            string dir = Environment.GetEnvironmentVariable("GAME_DATA_DIR");
            if (string.IsNullOrEmpty(dir)) dir = "PlayerData";
            dir = Path.GetFullPath(dir);
            Directory.CreateDirectory(dir);
            return dir;
        }

        internal static void Register(GameObject go) { scene.Add(go); }
        internal static IEnumerable<GameObject> SceneObjects() { return scene.Where(g => !g.destroyed).ToArray(); }
        internal static void Clear() { scene.Clear(); coroutines.Clear(); destroyQueue.Clear(); }

        static MethodInfo Message(Type type, string name)
        {
            if (messages.TryGetValue((type, name), out var m)) return m;
            for (var t = type; m == null && t != null && t != typeof(Component); t = t.BaseType)
                m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly,
                    null, Type.EmptyTypes, null);
            messages[(type, name)] = m;
            return m;
        }

        internal static void Send(Component c, string name)
        {
            var m = Message(c.GetType(), name);
            if (m == null) return;
            try
            {
                object result = m.Invoke(c, null);
                // Any message that returns an IEnumerator is started as a coroutine here; Unity
                // does this only for Start and certain event messages.
                if (result is IEnumerator routine && c is MonoBehaviour mb) mb.StartCoroutine(routine);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }

        internal static void Activate(Component c)
        {
            if (c.destroyed || !c.gameObject.activeInHierarchy) return;
            if (!c.awoken) { c.awoken = true; Send(c, "Awake"); }
            if (c is Behaviour b && b.enabled && !b.onEnableCalled && !b.destroyed && b.gameObject.activeInHierarchy)
            {
                b.onEnableCalled = true;
                Send(b, "OnEnable");
            }
        }

        internal static void Deactivate(Component c)
        {
            if (c is Behaviour b && b.onEnableCalled)
            {
                b.onEnableCalled = false;
                Send(b, "OnDisable");
            }
        }

        /// <summary>Sends the activation messages when a change of activeSelf or parent changes activeInHierarchy.</summary>
        internal static void ActiveChanged(GameObject go, bool wasActive)
        {
            bool now = go.activeInHierarchy;
            if (now == wasActive) return;
            Propagate(go, now, true);
        }

        static void Propagate(GameObject go, bool active, bool changed)
        {
            if (!changed && !go.activeSelfValue) return;
            foreach (var c in go.components.ToArray())
            {
                if (active) Activate(c);
                else
                {
                    Deactivate(c);
                    if (c is MonoBehaviour mb) StopCoroutine(mb, null);
                }
            }
            foreach (var child in go.transform.children.ToArray()) Propagate(child.gameObject, active, false);
        }

        internal static void QueueDestroy(Object obj, float at) { destroyQueue.Add(new KeyValuePair<Object, float>(obj, at)); }

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                // As in Unity, a parent's components go before its children's.
                foreach (var c in go.components.ToArray()) DestroyComponent(c);
                foreach (var child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
                go.destroyed = true;
                var p = go.transform.parentTransform;
                if (!ReferenceEquals(p, null)) p.children.Remove(go.transform);
                scene.Remove(go);
            }
            else if (obj is Transform t) DestroyNow(t.gameObject);
            else if (obj is Component c)
            {
                DestroyComponent(c);
                c.gameObject.components.Remove(c);
            }
            else obj.destroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            if (c.destroyed) return;
            if (c.gameObject.activeInHierarchy) Deactivate(c);
            if (c is MonoBehaviour mb) StopCoroutine(mb, null);
            if (c.awoken) Send(c, "OnDestroy");
            c.destroyed = true;
        }

        internal static void RunFrame()
        {
            Time.frameCount++;
            Time.time += Time.deltaTime;
            Input.BeginFrame();
            foreach (var b in Behaviours())
                if (b.onEnableCalled && !b.started && !b.destroyed) { b.started = true; Send(b, "Start"); }
            foreach (var b in Behaviours())
                if (b.onEnableCalled && b.started && !b.destroyed) Send(b, "Update");
            StepCoroutines();
            foreach (var b in Behaviours())
                if (b.onEnableCalled && b.started && !b.destroyed) Send(b, "LateUpdate");
            Graphics.Render();
            GUI.BeginPass();
            foreach (var b in Behaviours())
                if (b.onEnableCalled && b.started && !b.destroyed) Send(b, "OnGUI");
            GUI.EndPass();
            foreach (var entry in destroyQueue.ToArray())
            {
                if (entry.Value > Time.time + 1e-4f) continue;
                destroyQueue.Remove(entry);
                DestroyNow(entry.Key);
            }
            Input.EndFrame();
        }

        static List<Behaviour> Behaviours()
        {
            var list = new List<Behaviour>();
            foreach (var go in scene.ToArray())
                if (go.activeInHierarchy) list.AddRange(go.components.OfType<Behaviour>());
            return list;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine { owner = owner, routine = routine, lastFrame = Time.frameCount };
            if (routine == null) { co.done = true; return co; }
            co.stack.Push(routine);
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        internal static void StopCoroutine(MonoBehaviour owner, object which)
        {
            foreach (var co in coroutines.ToArray())
            {
                if (!ReferenceEquals(co.owner, owner)) continue;
                if (which == null || ReferenceEquals(which, co) || ReferenceEquals(which, co.routine))
                {
                    co.done = true;
                    coroutines.Remove(co);
                }
            }
        }

        static bool Ready(Coroutine co)
        {
            switch (co.waitingOn)
            {
                case WaitForSeconds _: return Time.time + 1e-4f >= co.resumeAt;
                case Coroutine other: return other.done;
                default: return true;
            }
        }

        static void Advance(Coroutine co)
        {
            while (!co.done)
            {
                if (co.stack.Count == 0) { co.done = true; break; }
                var top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); co.done = true; break; }
                if (!more) { co.stack.Pop(); continue; }
                object yielded = top.Current;
                if (yielded is IEnumerator nested && !(yielded is CustomYieldInstruction)) { co.stack.Push(nested); continue; }
                if (yielded is CustomYieldInstruction custom) { co.stack.Push(custom); co.waitingOn = null; return; }
                co.waitingOn = yielded;
                if (yielded is WaitForSeconds w) co.resumeAt = Time.time + w.seconds;
                return;
            }
            coroutines.Remove(co);
        }

        static void StepCoroutines()
        {
            foreach (var co in coroutines.ToArray())
            {
                if (co.done) continue;
                if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { co.done = true; coroutines.Remove(co); continue; }
                if (co.lastFrame == Time.frameCount || !Ready(co)) continue;
                co.lastFrame = Time.frameCount;
                Advance(co);
            }
        }

        /// <summary>
        /// Copies an object tree with its components' serialized fields, pointing references inside
        /// the tree at the copies, then binds each null serialized field to the descendant of that name.
        /// </summary>
        internal static Object Clone(Object original, Transform parent, bool worldPositionStays)
        {
            if (original is GameObject || original is Component)
            {
                var sourceGo = original is GameObject g ? g : ((Component)original).gameObject;
                var map = new Dictionary<Object, Object>();
                var copy = CloneTree(sourceGo, map);
                copy.name = sourceGo.name + "(Clone)";
                foreach (var pair in map)
                    if (pair.Key is Component src && !(src is Transform)) CopyFields(src, (Component)pair.Value, map);
                // Binding null fields by name happens only here; Unity's Instantiate copies a null
                // reference as null.
                foreach (var pair in map)
                    if (pair.Value is Component c) BindByName(c);
                if (!ReferenceEquals(parent, null)) copy.transform.SetParent(parent, worldPositionStays);
                bool was = copy.activeInHierarchy;
                copy.activeSelfValue = sourceGo.activeSelfValue;
                ActiveChanged(copy, was);
                return map[original];
            }
            var clone = (Object)Activator.CreateInstance(original.GetType(), true);
            CopyFields(original, clone, new Dictionary<Object, Object>());
            clone.name = original.name + "(Clone)";
            return clone;
        }

        static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            var go = new GameObject(source.name) { tag = source.tag, layer = source.layer };
            go.activeSelfValue = false;
            map[source] = go;
            if (source.transform is RectTransform) go.AddComponent<RectTransform>();
            var t = go.transform;
            t.localPosition = source.transform.localPosition;
            t.localRotation = source.transform.localRotation;
            t.localScale = source.transform.localScale;
            if (t is RectTransform rt && source.transform is RectTransform srt) rt.sizeDelta = srt.sizeDelta;
            map[source.transform] = t;
            foreach (var c in source.components)
            {
                if (c is Transform || c.destroyed) continue;
                var nc = (Component)Activator.CreateInstance(c.GetType(), true);
                nc.Attach(go);
                map[c] = nc;
            }
            foreach (var child in source.transform.children)
            {
                var cc = CloneTree(child.gameObject, map);
                cc.activeSelfValue = child.gameObject.activeSelfValue;
                cc.transform.parentTransform = t;
                t.children.Add(cc.transform);
            }
            return go;
        }

        static IEnumerable<FieldInfo> SerializedFields(Type type)
        {
            for (var t = type; t != null && t != typeof(Object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false) && (f.IsPublic || f.IsDefined(typeof(SerializeField), false)))
                        yield return f;
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o) return map.TryGetValue(o, out var m) ? m : o;
            if (value is Array array)
            {
                var copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                var copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (var item in list) copy.Add(Remap(item, map));
                return copy;
            }
            return value;
        }

        static void CopyFields(Object source, Object target, Dictionary<Object, Object> map)
        {
            foreach (var f in SerializedFields(source.GetType())) f.SetValue(target, Remap(f.GetValue(source), map));
        }

        /// <summary>
        /// A null field takes the descendant of its name, else the object of its name elsewhere in the
        /// view, else (a component's) the nearest ancestor's component of its type, as a scene wires
        /// a part to its owner.
        /// </summary>
        static void BindByName(Component c)
        {
            foreach (var f in SerializedFields(c.GetType()))
            {
                var element = f.FieldType.GetElementType();
                if (f.FieldType.IsArray && ReferenceEquals(f.GetValue(c), null))
                {
                    // An array binds to the children of the descendant of its name that have its
                    // element type; with no such descendant it is empty, as Unity's serializer leaves it.
                    var holder = typeof(Object).IsAssignableFrom(element) ? (GameObject)FindDescendant(c.transform, f.Name, typeof(GameObject)) : null;
                    if (holder == null) { f.SetValue(c, Array.CreateInstance(element, 0)); continue; }
                    var items = holder.transform.children.Select(t => element == typeof(GameObject) ? t.gameObject : (Object)t.gameObject.GetComponent(element))
                        .Where(o => o != null).ToArray();
                    var array = Array.CreateInstance(element, items.Length);
                    Array.Copy(items, array, items.Length);
                    f.SetValue(c, array);
                    continue;
                }
                if (!typeof(Object).IsAssignableFrom(f.FieldType) || !ReferenceEquals(f.GetValue(c), null)) continue;
                var found = FindDescendant(c.transform, f.Name, f.FieldType) ?? FindDescendant(c.transform.root, f.Name, f.FieldType);
                for (var t = c.transform.parentTransform; found == null && typeof(Component).IsAssignableFrom(f.FieldType) && !ReferenceEquals(t, null); t = t.parentTransform)
                    found = t.gameObject.GetComponent(f.FieldType);
                if (found != null) f.SetValue(c, found);
            }
        }

        static Object FindDescendant(Transform t, string name, Type type)
        {
            foreach (var child in t.children)
            {
                if (child.name == name)
                {
                    if (type == typeof(GameObject)) return child.gameObject;
                    var c = child.gameObject.GetComponent(type);
                    if (c != null) return c;
                }
                var deeper = FindDescendant(child, name, type);
                if (deeper != null) return deeper;
            }
            return null;
        }
    }
}
