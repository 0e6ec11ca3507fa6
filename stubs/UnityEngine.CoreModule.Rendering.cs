// Stand-in for the rendering part of Unity's core module (UnityEngine.CoreModule): meshes,
// materials, shaders, textures, Graphics, command buffers (UnityEngine.Rendering), lights,
// renderers and LOD groups, with the math they lean on (Bounds, Matrix4x4, GeometryUtility,
// AnimationCurve) and JsonUtility. Nothing is drawn: what is set is kept, and each frame's draw
// calls and blits are listed in Graphics.calls so that what the scripts compute can be read back.
// Each frame, after LateUpdate, every enabled camera "renders": the renderers inside its frustum
// get OnWillRenderObject (with Camera.current set) and OnBecameVisible/Invisible as that changes,
// and the camera's scripts get OnRenderImage(source, destination).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public struct Bounds
    {
        public Vector3 center;
        public Vector3 extents;
        public Bounds(Vector3 center, Vector3 size) { this.center = center; extents = size * 0.5f; }
        public Vector3 size { get { return extents * 2f; } set { extents = value * 0.5f; } }
        public Vector3 min { get { return center - extents; } }
        public Vector3 max { get { return center + extents; } }
        public Vector3 ClosestPoint(Vector3 p)
        {
            Vector3 a = min, b = max;
            return new Vector3(Mathf.Clamp(p.x, a.x, b.x), Mathf.Clamp(p.y, a.y, b.y), Mathf.Clamp(p.z, a.z, b.z));
        }
        public void Encapsulate(Vector3 p)
        {
            Vector3 lo = min, hi = max;
            var a = new Vector3(Math.Min(lo.x, p.x), Math.Min(lo.y, p.y), Math.Min(lo.z, p.z));
            var b = new Vector3(Math.Max(hi.x, p.x), Math.Max(hi.y, p.y), Math.Max(hi.z, p.z));
            center = (a + b) * 0.5f; extents = (b - a) * 0.5f;
        }
        /// <summary>The distance along the ray to where it enters the box (0 from inside).</summary>
        public bool IntersectRay(Ray ray, out float distance)
        {
            float near = 0f, far = float.PositiveInfinity;
            Vector3 a = min, b = max, o = ray.origin, d = ray.direction;
            float[] oa = { o.x, o.y, o.z }, da = { d.x, d.y, d.z }, mn = { a.x, a.y, a.z }, mx = { b.x, b.y, b.z };
            distance = 0f;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(da[i]) < 1e-8f) { if (oa[i] < mn[i] || oa[i] > mx[i]) return false; continue; }
                float t1 = (mn[i] - oa[i]) / da[i], t2 = (mx[i] - oa[i]) / da[i];
                near = Math.Max(near, Math.Min(t1, t2)); far = Math.Min(far, Math.Max(t1, t2));
                if (near > far) return false;
            }
            distance = near;
            return true;
        }
        public override string ToString() { return "Center: " + center + ", Extents: " + extents; }
    }

    /// <summary>A 4x4 matrix, column vectors, as Unity's: m[row, column].</summary>
    public struct Matrix4x4
    {
        /// <summary>
        /// Backed by a shared array, so copies of this struct (assignment, passing by value) alias
        /// the same sixteen floats and a write through one copy shows in the other, unlike Unity,
        /// whose Matrix4x4 holds its sixteen fields by value.
        /// </summary>
        float[] m;
        float[] M { get { return m ?? (m = new float[16]); } }
        public float this[int row, int column] { get { return M[row * 4 + column]; } set { M[row * 4 + column] = value; } }

        public static Matrix4x4 zero { get { return new Matrix4x4 { m = new float[16] }; } }
        public static Matrix4x4 identity { get { var r = zero; r[0, 0] = r[1, 1] = r[2, 2] = r[3, 3] = 1f; return r; } }

        public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
        {
            var r = zero;
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                {
                    float s = 0f;
                    for (int k = 0; k < 4; k++) s += a[i, k] * b[k, j];
                    r[i, j] = s;
                }
            return r;
        }
        public Vector3 MultiplyPoint(Vector3 p)
        {
            float w = this[3, 0] * p.x + this[3, 1] * p.y + this[3, 2] * p.z + this[3, 3];
            // A zero w leaves the point undivided here, unlike Unity, which divides by w
            // unconditionally and so yields infinite or NaN components for a point on the w = 0
            // plane.
            return MultiplyPoint3x4(p) / (w == 0f ? 1f : w);
        }
        public Vector3 MultiplyPoint3x4(Vector3 p)
        {
            return new Vector3(this[0, 0] * p.x + this[0, 1] * p.y + this[0, 2] * p.z + this[0, 3],
                this[1, 0] * p.x + this[1, 1] * p.y + this[1, 2] * p.z + this[1, 3],
                this[2, 0] * p.x + this[2, 1] * p.y + this[2, 2] * p.z + this[2, 3]);
        }
        public Vector3 MultiplyVector(Vector3 v)
        {
            return new Vector3(this[0, 0] * v.x + this[0, 1] * v.y + this[0, 2] * v.z,
                this[1, 0] * v.x + this[1, 1] * v.y + this[1, 2] * v.z, this[2, 0] * v.x + this[2, 1] * v.y + this[2, 2] * v.z);
        }
        public Vector3 GetPosition() { return new Vector3(this[0, 3], this[1, 3], this[2, 3]); }

        public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
        {
            var r = identity;
            Vector3 x = q * new Vector3(s.x, 0f, 0f), y = q * new Vector3(0f, s.y, 0f), z = q * new Vector3(0f, 0f, s.z);
            r[0, 0] = x.x; r[1, 0] = x.y; r[2, 0] = x.z;
            r[0, 1] = y.x; r[1, 1] = y.y; r[2, 1] = y.z;
            r[0, 2] = z.x; r[1, 2] = z.y; r[2, 2] = z.z;
            r[0, 3] = pos.x; r[1, 3] = pos.y; r[2, 3] = pos.z;
            return r;
        }
        public static Matrix4x4 Ortho(float left, float right, float bottom, float top, float zNear, float zFar)
        {
            var r = identity;
            r[0, 0] = 2f / (right - left); r[0, 3] = -(right + left) / (right - left);
            r[1, 1] = 2f / (top - bottom); r[1, 3] = -(top + bottom) / (top - bottom);
            r[2, 2] = -2f / (zFar - zNear); r[2, 3] = -(zFar + zNear) / (zFar - zNear);
            return r;
        }

        /// <summary>Gauss-Jordan elimination; a singular matrix gives zero.</summary>
        public Matrix4x4 inverse
        {
            get
            {
                var a = new float[4, 8];
                for (int i = 0; i < 4; i++) { for (int j = 0; j < 4; j++) a[i, j] = this[i, j]; a[i, i + 4] = 1f; }
                for (int c = 0; c < 4; c++)
                {
                    int p = c;
                    for (int i = c + 1; i < 4; i++) if (Math.Abs(a[i, c]) > Math.Abs(a[p, c])) p = i;
                    if (Math.Abs(a[p, c]) < 1e-12f) return zero;
                    for (int j = 0; j < 8; j++) { float t = a[c, j]; a[c, j] = a[p, j]; a[p, j] = t; }
                    float d = a[c, c];
                    for (int j = 0; j < 8; j++) a[c, j] /= d;
                    for (int i = 0; i < 4; i++)
                    {
                        if (i == c) continue;
                        float f = a[i, c];
                        for (int j = 0; j < 8; j++) a[i, j] -= f * a[c, j];
                    }
                }
                var r = zero;
                for (int i = 0; i < 4; i++) for (int j = 0; j < 4; j++) r[i, j] = a[i, j + 4];
                return r;
            }
        }
    }

    public static class GeometryUtility
    {
        /// <summary>The six planes of the camera's frustum, normals pointing inwards: left, right, bottom, top, near, far.</summary>
        public static Plane[] CalculateFrustumPlanes(Camera camera)
        {
            Transform t = camera.transform;
            Vector3 p = t.position, f = t.forward, r = t.right, u = t.up;
            float tanY = Mathf.Tan(camera.fieldOfView * 0.5f * Mathf.Deg2Rad), tanX = tanY * camera.aspect;
            return new[]
            {
                new Plane(Vector3.Cross(u, f - r * tanX), p), new Plane(Vector3.Cross(f + r * tanX, u), p),
                new Plane(Vector3.Cross(f - u * tanY, r), p), new Plane(Vector3.Cross(r, f + u * tanY), p),
                new Plane(f, p + f * camera.nearClipPlane), new Plane(-f, p + f * camera.farClipPlane)
            };
        }
        /// <summary>False when the box lies wholly behind one of the planes.</summary>
        public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
        {
            foreach (var plane in planes)
            {
                Vector3 n = plane.normal, e = bounds.extents;
                float reach = Math.Abs(n.x) * e.x + Math.Abs(n.y) * e.y + Math.Abs(n.z) * e.z;
                if (plane.GetDistanceToPoint(bounds.center) + reach < 0f) return false;
            }
            return true;
        }
    }

    public struct Keyframe
    {
        public float time, value;
        public Keyframe(float time, float value) { this.time = time; this.value = value; }
    }

    /// <summary>A curve through its keys, eased between them (flat tangents), clamped at both ends.</summary>
    public class AnimationCurve
    {
        public Keyframe[] keys;
        public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }
        public float Evaluate(float time)
        {
            if (keys == null || keys.Length == 0) return 0f;
            if (time <= keys[0].time) return keys[0].value;
            for (int i = 1; i < keys.Length; i++)
                if (time < keys[i].time)
                    return Mathf.SmoothStep(keys[i - 1].value, keys[i].value, (time - keys[i - 1].time) / (keys[i].time - keys[i - 1].time));
            return keys[keys.Length - 1].value;
        }
    }

    /// <summary>
    /// The project's layers: Unity's built-in ones; the project's own names (its settings are not
    /// here) take the free layers from 8 on, in the order they are first asked for.
    /// </summary>
    public static class LayerMask
    {
        static readonly List<string> layers = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "" };
        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName)) return -1;
            // An unknown name is appended to the list and given the next free index (8 on the
            // first new name, then 9, and so on up to 31) in this stub, unlike Unity, which
            // returns -1 for a layer name not defined in the project's settings.
            if (!layers.Contains(layerName) && layers.Count < 32) layers.Add(layerName);
            return layers.IndexOf(layerName);
        }
    }

    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum TextureWrapMode { Repeat, Clamp }
    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, R8 = 16, RHalf = 15 }

    /// <summary>An image; its size and settings are kept, its pixels are not.</summary>
    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public FilterMode filterMode { get; set; }
        public TextureWrapMode wrapMode { get; set; }
        public int anisoLevel { get; set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D() : this(4, 4) { }
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        public static Texture2D whiteTexture { get; } = new Texture2D { name = "UnityWhite" };
    }

    public class RenderTexture : Texture
    {
        static readonly List<RenderTexture> pool = new List<RenderTexture>();
        internal bool inPool;
        public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.ARGB32) { }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
        {
            this.width = width; this.height = height; this.depth = depth; this.format = format;
        }
        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public bool IsCreated() { return created; }
        bool created;
        public bool Create() { created = true; return true; }
        public void Release() { created = false; }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer = 0, RenderTextureFormat format = RenderTextureFormat.ARGB32)
        {
            // The reuse match compares width, height and format but not the depth buffer, so a
            // pooled texture created with another depth can be handed back and keeps its old
            // depth; Unity's pool also matches on depth.
            var rt = pool.FirstOrDefault(t => t.inPool && t.width == width && t.height == height && t.format == format)
                ?? new RenderTexture(width, height, depthBuffer, format);
            pool.Remove(rt);
            rt.inPool = false;
            rt.Create();
            return rt;
        }
        public static void ReleaseTemporary(RenderTexture temp) { if (temp != null && !temp.inPool) { temp.inPool = true; pool.Add(temp); } }
    }

    public class Shader : Object
    {
        static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();
        static readonly Dictionary<string, object> globals = new Dictionary<string, object>();
        static readonly HashSet<string> keywords = new HashSet<string>();

        /// <summary>Shaders are assets that are not here: each name gives one blank shader of that name.</summary>
        public static Shader Find(string name)
        {
            // An unknown name never fails in this stub: a new blank shader is made and cached
            // under that name, unlike Unity, which returns null for a shader it cannot find.
            if (!shaders.TryGetValue(name, out var s)) shaders[name] = s = new Shader { name = name };
            return s;
        }
        static T Global<T>(string name) { return globals.TryGetValue(name, out var v) && v is T t ? t : default(T); }
        public static void SetGlobalMatrix(string name, Matrix4x4 value) { globals[name] = value; }
        public static Matrix4x4 GetGlobalMatrix(string name) { return globals.ContainsKey(name) ? Global<Matrix4x4>(name) : Matrix4x4.identity; }
        public static void SetGlobalTexture(string name, Texture value) { globals[name] = value; }
        public static Texture GetGlobalTexture(string name) { return Global<Texture>(name); }
        public static void SetGlobalVector(string name, Vector4 value) { globals[name] = value; }
        public static Vector4 GetGlobalVector(string name) { return Global<Vector4>(name); }
        public static void SetGlobalFloat(string name, float value) { globals[name] = value; }
        public static float GetGlobalFloat(string name) { return Global<float>(name); }
        public static void EnableKeyword(string keyword) { keywords.Add(keyword); }
        public static void DisableKeyword(string keyword) { keywords.Remove(keyword); }
        public static bool IsKeywordEnabled(string keyword) { return keywords.Contains(keyword); }
    }

    /// <summary>A shader with its property values; the values are kept and read back.</summary>
    public class Material : Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public Material(Shader shader) { this.shader = shader; name = shader == null ? "" : shader.name; }
        public Material(Material source) : this(source.shader) { foreach (var p in source.values) values[p.Key] = p.Value; }
        public Shader shader { get; set; }

        T Get<T>(string name) { return values.TryGetValue(name, out var v) && v is T t ? t : default(T); }
        /// <summary>
        /// True only for names already set on this material or copied from its source, unlike
        /// Unity, which answers from the shader's declared properties whether or not a value was
        /// set.
        /// </summary>
        public bool HasProperty(string name) { return values.ContainsKey(name); }
        public void SetFloat(string name, float value) { values[name] = value; }
        public float GetFloat(string name) { return Get<float>(name); }
        public void SetInt(string name, int value) { values[name] = (float)value; }
        public void SetVector(string name, Vector4 value) { values[name] = value; }
        public Vector4 GetVector(string name) { return Get<Vector4>(name); }
        public void SetColor(string name, Color value) { values[name] = value; }
        public Color GetColor(string name) { return values.ContainsKey(name) ? Get<Color>(name) : Color.white; }
        public void SetTexture(string name, Texture value) { values[name] = value; }
        public Texture GetTexture(string name) { return Get<Texture>(name); }
        public void SetFloatArray(string name, float[] value) { values[name] = (float[])value.Clone(); }
        public float[] GetFloatArray(string name) { return Get<float[]>(name); }
        public void SetVectorArray(string name, List<Vector4> value) { values[name] = value.ToArray(); }
        public Vector4[] GetVectorArray(string name) { return Get<Vector4[]>(name); }
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public void SetTextureOffset(string name, Vector2 value) { values[name + "_ST.offset"] = value; }
        public Vector2 GetTextureOffset(string name) { return Get<Vector2>(name + "_ST.offset"); }
        public void SetTextureScale(string name, Vector2 value) { values[name + "_ST.scale"] = value; }
        public Vector2 GetTextureScale(string name) { return values.ContainsKey(name + "_ST.scale") ? Get<Vector2>(name + "_ST.scale") : new Vector2(1f, 1f); }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
        public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }
    }

    public sealed class MaterialPropertyBlock
    {
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
        public void SetColor(string name, Color value) { colors[name] = value; }
        public Color GetColor(string name) { return colors.TryGetValue(name, out var c) ? c : default(Color); }
    }

    /// <summary>Triangle mesh data; its bounds follow the vertices.</summary>
    public class Mesh : Object
    {
        Vector3[] vertexArray = new Vector3[0];
        public Vector3[] vertices { get { return (Vector3[])vertexArray.Clone(); } set { vertexArray = (Vector3[])value.Clone(); RecalculateBounds(); } }
        public int[] triangles { get; set; } = new int[0];
        public Vector3[] normals { get; set; } = new Vector3[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
        public int vertexCount { get { return vertexArray.Length; } }
        public Bounds bounds { get; set; }
        public void RecalculateBounds()
        {
            if (vertexArray.Length == 0) { bounds = default(Bounds); return; }
            var b = new Bounds(vertexArray[0], Vector3.zero);
            foreach (var v in vertexArray) b.Encapsulate(v);
            bounds = b;
        }
        public void Clear() { vertexArray = new Vector3[0]; triangles = new int[0]; normals = new Vector3[0]; uv = new Vector2[0]; colors = new Color[0]; bounds = default(Bounds); }
    }

    public sealed class MeshFilter : Component
    {
        /// <summary>A blank placeholder mesh until one is set (the mesh art is not here).</summary>
        public Mesh sharedMesh = new Mesh();
        /// <summary>
        /// Gives the shared mesh itself, so edits through mesh change sharedMesh and every holder
        /// of it, unlike Unity, whose mesh getter first replaces the shared mesh with a per-object
        /// copy.
        /// </summary>
        public Mesh mesh { get { return sharedMesh ?? (sharedMesh = new Mesh { name = name }); } set { sharedMesh = value; } }
    }

    public class Renderer : Component
    {
        [SerializeField] bool m_Enabled = true;
        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
        public Material sharedMaterial;
        /// <summary>
        /// Gives the shared material itself (creating a shader-less one when none is set), so
        /// changes reach every renderer sharing it, unlike Unity, which instantiates a per-renderer
        /// copy on first access.
        /// </summary>
        public Material material { get { return sharedMaterial ?? (sharedMaterial = new Material((Shader)null)); } set { sharedMaterial = value; } }
        /// <summary>
        /// At most one entry here, the single sharedMaterial, whereas Unity returns every material
        /// slot of the renderer.
        /// </summary>
        public Material[] sharedMaterials { get { return sharedMaterial == null ? new Material[0] : new[] { sharedMaterial }; } }
        public bool isVisible { get; internal set; }
        internal virtual Mesh BoundsMesh { get { var f = GetComponent<MeshFilter>(); return f == null ? null : f.sharedMesh; } }
        /// <summary>The world box around the mesh (a point at the object when it has none).</summary>
        public Bounds bounds
        {
            get
            {
                var mesh = BoundsMesh;
                if (mesh == null) return new Bounds(transform.position, Vector3.zero);
                Bounds local = mesh.bounds;
                var world = new Bounds(transform.TransformPoint(local.center), Vector3.zero);
                for (int i = 0; i < 8; i++)
                    world.Encapsulate(transform.TransformPoint(local.center + Vector3.Scale(local.extents,
                        new Vector3((i & 1) == 0 ? -1 : 1, (i & 2) == 0 ? -1 : 1, (i & 4) == 0 ? -1 : 1))));
                return world;
            }
        }
    }

    public class MeshRenderer : Renderer { }

    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh;
        internal override Mesh BoundsMesh { get { return sharedMesh; } }
        readonly Dictionary<int, float> weights = new Dictionary<int, float>();
        public void SetBlendShapeWeight(int index, float value) { weights[index] = value; }
        public float GetBlendShapeWeight(int index) { return weights.TryGetValue(index, out var w) ? w : 0f; }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    /// <summary>A trail left behind a moving object: its colours are kept, its points cleared.</summary>
    public class TrailRenderer : Renderer
    {
        public Color startColor = Color.white;
        public Color endColor = Color.white;
        /// <summary>
        /// Nothing in this stub adds points, so this is 0 from the start and after Clear, unlike
        /// Unity, where it grows as the object moves.
        /// </summary>
        public int positionCount { get; private set; }
        public void Clear() { positionCount = 0; }
    }

    public struct LOD
    {
        public float screenRelativeTransitionHeight;
        public Renderer[] renderers;
        public LOD(float screenRelativeTransitionHeight, Renderer[] renderers)
        {
            this.screenRelativeTransitionHeight = screenRelativeTransitionHeight; this.renderers = renderers;
        }
    }

    /// <summary>Levels of detail: the renderers of the level in use are on, the others off.</summary>
    public class LODGroup : Component
    {
        LOD[] lods = new LOD[0];
        public int forcedLevel { get; private set; } = -1;
        public LOD[] GetLODs() { return (LOD[])lods.Clone(); }
        public void SetLODs(LOD[] value) { lods = (LOD[])value.Clone(); }
        /// <summary>A negative index goes back to automatic choice (level 0 here).</summary>
        public void ForceLOD(int index)
        {
            // The forced level is shown by toggling Renderer.enabled on every renderer of every
            // level, so a LOD group with index 2 leaves only level 2's renderers enabled and a
            // negative index enables level 0's; Unity picks the level internally and leaves the
            // renderers' enabled flags as they were.
            forcedLevel = index;
            for (int i = 0; i < lods.Length; i++)
                foreach (var r in lods[i].renderers) r.enabled = i == Math.Max(index, 0);
        }
    }

    public enum LightType { Spot, Directional, Point }

    public class Light : Behaviour
    {
        public LightType type = LightType.Spot;
        public float spotAngle = 30f;
        public float intensity = 1f;
        public Color color = Color.white;
        readonly CommandBuffers<LightEvent> buffers = new CommandBuffers<LightEvent>();
        public int commandBufferCount { get { return buffers.Count; } }
        public void AddCommandBuffer(LightEvent evt, CommandBuffer buffer) { buffers.Add(evt, buffer); }
        public void RemoveCommandBuffer(LightEvent evt, CommandBuffer buffer) { buffers.Remove(evt, buffer); }
        public void RemoveAllCommandBuffers() { buffers.Clear(); }
        public CommandBuffer[] GetCommandBuffers(LightEvent evt) { return buffers.Get(evt); }
    }

    /// <summary>The command buffers attached to a camera or a light, by the event they run at.</summary>
    sealed class CommandBuffers<TEvent>
    {
        readonly List<KeyValuePair<TEvent, CommandBuffer>> list = new List<KeyValuePair<TEvent, CommandBuffer>>();
        public int Count { get { return list.Count; } }
        public void Add(TEvent evt, CommandBuffer buffer) { list.Add(new KeyValuePair<TEvent, CommandBuffer>(evt, buffer)); }
        public void Remove(TEvent evt, CommandBuffer buffer) { list.RemoveAll(p => Equals(p.Key, evt) && p.Value == buffer); }
        public void Clear() { list.Clear(); }
        public CommandBuffer[] Get(TEvent evt) { return list.Where(p => Equals(p.Key, evt)).Select(p => p.Value).ToArray(); }
    }

    /// <summary>One draw or blit of a frame, as Graphics.calls lists it.</summary>
    public sealed class DrawCall
    {
        public string kind;
        public Mesh mesh;
        public Material material;
        public Matrix4x4[] matrices;
        public MaterialPropertyBlock properties;
        public Texture source, destination;
        public int pass;
    }

    public static class Graphics
    {
        static int frame = -1;
        static readonly List<DrawCall> list = new List<DrawCall>();
        /// <summary>The draws and blits asked for during the current frame.</summary>
        public static List<DrawCall> calls { get { if (frame != Time.frameCount) { list.Clear(); frame = Time.frameCount; } return list; } }

        public static void Blit(Texture source, RenderTexture dest) { Blit(source, dest, null, -1); }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass = -1)
        {
            calls.Add(new DrawCall { kind = "Blit", source = source, destination = dest, material = mat, pass = pass });
        }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties)
        {
            calls.Add(new DrawCall { kind = "DrawMesh", mesh = mesh, material = material, matrices = new[] { matrix }, properties = properties, pass = submeshIndex });
        }
        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, List<Matrix4x4> matrices, MaterialPropertyBlock properties)
        {
            DrawMeshInstanced(mesh, submeshIndex, material, matrices.ToArray(), matrices.Count, properties);
        }
        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count, MaterialPropertyBlock properties)
        {
            if (count > 1023) throw new ArgumentException("DrawMeshInstanced draws at most 1023 instances.");
            calls.Add(new DrawCall { kind = "DrawMeshInstanced", mesh = mesh, material = material, matrices = matrices.Take(count).ToArray(), properties = properties, pass = submeshIndex });
        }

        static readonly Dictionary<Renderer, bool> visible = new Dictionary<Renderer, bool>();

        /// <summary>The frame's rendering, run by the engine after LateUpdate.</summary>
        internal static void Render()
        {
            var renderers = Object.FindObjectsOfType<Renderer>().Where(r => r.enabled).ToArray();
            var seen = new HashSet<Renderer>();
            foreach (var cam in Camera.allCameras)
            {
                Camera.current = cam;
                var planes = GeometryUtility.CalculateFrustumPlanes(cam);
                foreach (var r in renderers)
                {
                    if (r.destroyed || !GeometryUtility.TestPlanesAABB(planes, r.bounds)) continue;
                    seen.Add(r);
                    foreach (var b in r.GetComponents<MonoBehaviour>()) if (b.isActiveAndEnabled) Engine.Send(b, "OnWillRenderObject");
                }
                var target = cam.targetTexture;
                foreach (var b in cam.GetComponents<MonoBehaviour>())
                {
                    var m = b.isActiveAndEnabled ? b.GetType().GetMethod("OnRenderImage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) : null;
                    if (m == null) continue;
                    var source = RenderTexture.GetTemporary(cam.pixelWidth, cam.pixelHeight, 24);
                    try { m.Invoke(b, new object[] { source, target }); }
                    catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
                    RenderTexture.ReleaseTemporary(source);
                }
            }
            Camera.current = null;
            foreach (var r in renderers)
            {
                bool now = seen.Contains(r);
                if (r.destroyed || r.isVisible == now) continue;
                r.isVisible = now;
                foreach (var b in r.GetComponents<MonoBehaviour>()) Engine.Send(b, now ? "OnBecameVisible" : "OnBecameInvisible");
            }
        }
    }

    /// <summary>Writes an object's public and [SerializeField] fields as JSON, and reads them back.</summary>
    public static class JsonUtility
    {
        static readonly JsonSerializerOptions plain = new JsonSerializerOptions { IncludeFields = true };
        static readonly JsonSerializerOptions pretty = new JsonSerializerOptions { IncludeFields = true, WriteIndented = true };
        public static string ToJson(object obj) { return ToJson(obj, false); }
        public static string ToJson(object obj, bool prettyPrint)
        {
            // Serialization goes through System.Text.Json, which writes public fields and public
            // properties but not private [SerializeField] fields, unlike Unity's JsonUtility,
            // which writes serialized fields including private [SerializeField] ones and ignores
            // properties.
            return obj == null ? "" : JsonSerializer.Serialize(obj, obj.GetType(), prettyPrint ? pretty : plain);
        }
        public static T FromJson<T>(string json) { return JsonSerializer.Deserialize<T>(json, plain); }
    }
}

namespace UnityEngine.Rendering
{
    public enum CameraEvent { BeforeLighting = 6, AfterLighting = 7, AfterEverything = 22 }
    public enum LightEvent { BeforeShadowMap = 0, AfterShadowMap = 1 }
    public enum BuiltinRenderTextureType { CurrentActive = 1, CameraTarget = 2 }
    public enum ShadowSamplingMode { CompareDepths, RawDepth, None }

    /// <summary>A render target: a texture, or one of the engine's own.</summary>
    public struct RenderTargetIdentifier
    {
        public Texture texture;
        public BuiltinRenderTextureType builtin;
        public static implicit operator RenderTargetIdentifier(Texture t) { return new RenderTargetIdentifier { texture = t }; }
        public static implicit operator RenderTargetIdentifier(BuiltinRenderTextureType b) { return new RenderTargetIdentifier { builtin = b }; }
        public override string ToString() { return texture != null ? texture.name : builtin.ToString(); }
    }

    /// <summary>A list of rendering commands, kept in order as text ("Blit a -> b pass 0").</summary>
    public class CommandBuffer
    {
        public string name { get; set; } = "";
        public readonly List<string> commands = new List<string>();
        public void SetShadowSamplingMode(RenderTargetIdentifier target, ShadowSamplingMode mode) { commands.Add("SetShadowSamplingMode " + target + " " + mode); }
        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest) { commands.Add("Blit " + source + " -> " + dest); }
        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest, Material mat, int pass)
        {
            commands.Add("Blit " + source + " -> " + dest + " " + (mat == null ? "" : mat.name) + " pass " + pass);
        }
        public void Clear() { commands.Clear(); }
        public void Release() { commands.Clear(); }
    }
}
