// Stand-in for Unity UI (UnityEngine.UI, the com.unity.ugui package): the UI components as the
// scripts use them. A Graphic keeps its colour, a Text its string, an Image its sprite; a Button
// calls its onClick listeners when clicked and a Toggle flips when clicked. Nothing is drawn.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        [SerializeField] Color m_Color = Color.white;
        public virtual Color color { get { return m_Color; } set { m_Color = value; SetVerticesDirty(); } }
        public RectTransform rectTransform { get { return transform as RectTransform ?? gameObject.AddComponent<RectTransform>(); } }
        public virtual Texture mainTexture { get { return Texture2D.whiteTexture; } }
        /// <summary>The mesh the graphic last built (the stand-in keeps it in place of drawing it).</summary>
        public Mesh mesh { get; } = new Mesh();
        /// <summary>Builds the mesh again now, as the canvas would before its next draw.</summary>
        public virtual void SetVerticesDirty()
        {
            if (gameObject == null) return;
            var vh = new VertexHelper();
            OnPopulateMesh(vh);
            vh.FillMesh(mesh);
        }
        public virtual void SetAllDirty() { SetVerticesDirty(); }
        protected virtual void OnPopulateMesh(VertexHelper vh) { vh.Clear(); }
        protected virtual void OnRectTransformDimensionsChange() { }
    }

    public class MaskableGraphic : Graphic { }

    /// <summary>Collects the vertices and triangles of a UI graphic's mesh.</summary>
    public class VertexHelper
    {
        readonly System.Collections.Generic.List<UIVertex> verts = new System.Collections.Generic.List<UIVertex>();
        readonly System.Collections.Generic.List<int> indices = new System.Collections.Generic.List<int>();
        public int currentVertCount { get { return verts.Count; } }
        public void Clear() { verts.Clear(); indices.Clear(); }
        public void AddVert(UIVertex v) { verts.Add(v); }
        public void AddTriangle(int a, int b, int c) { indices.Add(a); indices.Add(b); indices.Add(c); }
        public void AddUIVertexQuad(UIVertex[] quad)
        {
            int start = verts.Count;
            verts.AddRange(quad);
            AddTriangle(start, start + 1, start + 2);
            AddTriangle(start + 2, start + 3, start);
        }
        public void FillMesh(Mesh m)
        {
            m.Clear();
            m.vertices = verts.Select(v => v.position).ToArray();
            m.colors = verts.Select(v => v.color).ToArray();
            m.uv = verts.Select(v => v.uv0).ToArray();
            m.triangles = indices.ToArray();
        }
    }

    public class Text : Graphic
    {
        [SerializeField] string m_Text = "";
        public virtual string text { get { return m_Text; } set { m_Text = value ?? ""; } }
    }

    public class Image : Graphic
    {
        [SerializeField] Sprite m_Sprite;
        public Sprite sprite { get { return m_Sprite; } set { m_Sprite = value; } }
        [SerializeField] float m_FillAmount = 1f;
        public float fillAmount { get { return m_FillAmount; } set { m_FillAmount = Mathf.Clamp01(value); } }
    }

    /// <summary>The tint colours of a selectable in each of its states.</summary>
    public struct ColorBlock
    {
        public Color normalColor { get; set; }
        public Color highlightedColor { get; set; }
        public Color pressedColor { get; set; }
        public Color selectedColor { get; set; }
        public Color disabledColor { get; set; }

        public static ColorBlock defaultColorBlock
        {
            get
            {
                return new ColorBlock
                {
                    normalColor = new Color(1f, 1f, 1f, 1f),
                    highlightedColor = new Color(0.9607843f, 0.9607843f, 0.9607843f, 1f),
                    pressedColor = new Color(0.7843137f, 0.7843137f, 0.7843137f, 1f),
                    selectedColor = new Color(0.9607843f, 0.9607843f, 0.9607843f, 1f),
                    disabledColor = new Color(0.7843137f, 0.7843137f, 0.7843137f, 0.5019608f)
                };
            }
        }
    }

    public class Selectable : MonoBehaviour
    {
        [SerializeField] ColorBlock m_Colors = ColorBlock.defaultColorBlock;
        [SerializeField] bool m_Interactable = true;
        public ColorBlock colors { get { return m_Colors; } set { m_Colors = value; } }
        /// <summary>Whether the selectable takes input; it is kept (the host taps it all the same).</summary>
        public bool interactable { get { return m_Interactable; } set { m_Interactable = value; } }
        /// <summary>The Image on the same object, which the selectable tints.</summary>
        public Image image { get { return GetComponent<Image>(); } }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent { }

        // Listeners are added at run time, so a copy of a button starts with none.
        [System.NonSerialized] ButtonClickedEvent m_OnClick = new ButtonClickedEvent();
        public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value; } }

        // A call wired in the scene, as the editor would (a view's click=Component.Method(arg)); it runs
        // before the runtime listeners, on that component in the button's own tree.
        [SerializeField] internal string persistentCall;

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (!isActiveAndEnabled) return;
            if (!string.IsNullOrEmpty(persistentCall)) InvokePersistentCall();
            m_OnClick.Invoke();
        }

        void InvokePersistentCall()
        {
            string[] parts = persistentCall.TrimEnd(')').Split('(');
            int dot = parts[0].LastIndexOf('.');
            string typeName = parts[0].Substring(0, dot), methodName = parts[0].Substring(dot + 1);
            var target = transform.root.GetComponentsInChildren<Component>(true).First(c => c.GetType().Name == typeName);
            var method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            var parameters = method.GetParameters();
            object[] args = parameters.Length == 0 ? null : new[] { parameters[0].ParameterType.IsEnum
                ? Enum.Parse(parameters[0].ParameterType, parts[1])
                : Convert.ChangeType(parts[1], parameters[0].ParameterType, CultureInfo.InvariantCulture) };
            method.Invoke(target, args);
        }
    }

    public class Toggle : Selectable, IPointerClickHandler
    {
        [SerializeField] bool m_IsOn = true;
        public bool isOn { get { return m_IsOn; } set { m_IsOn = value; } }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (isActiveAndEnabled) isOn = !isOn;
        }
    }

    public class Slider : Selectable
    {
        [SerializeField] float m_Value;
        public float value { get { return m_Value; } set { m_Value = Mathf.Clamp01(value); } }
    }

    /// <summary>A text field: keeps its text; onEndEdit is called with it when the editing ends.</summary>
    public class InputField : Selectable
    {
        public class SubmitEvent : UnityEvent<string> { }

        [SerializeField] string m_Text = "";
        [System.NonSerialized] SubmitEvent m_OnEndEdit = new SubmitEvent();
        public string text { get { return m_Text; } set { m_Text = value ?? ""; } }
        public SubmitEvent onEndEdit { get { return m_OnEndEdit; } set { m_OnEndEdit = value; } }
    }

    /// <summary>
    /// A drop-down list of options: value is the chosen one's index; choosing another calls
    /// onValueChanged with it.
    /// </summary>
    public class Dropdown : Selectable
    {
        public class OptionData
        {
            public string text;
            public OptionData(string text) { this.text = text; }
        }

        public class DropdownEvent : UnityEvent<int> { }

        [SerializeField] int m_Value;
        [System.NonSerialized] System.Collections.Generic.List<OptionData> m_Options = new System.Collections.Generic.List<OptionData>();
        [System.NonSerialized] DropdownEvent m_OnValueChanged = new DropdownEvent();
        public System.Collections.Generic.List<OptionData> options { get { return m_Options; } }
        public DropdownEvent onValueChanged { get { return m_OnValueChanged; } }
        public int value
        {
            get { return m_Value; }
            set
            {
                if (value == m_Value || m_Options.Count == 0) return;
                m_Value = Mathf.Clamp(value, 0, m_Options.Count - 1);
                m_OnValueChanged.Invoke(m_Value);
            }
        }
        public void ClearOptions() { m_Options.Clear(); m_Value = 0; }
        public void AddOptions(System.Collections.Generic.List<OptionData> options) { m_Options.AddRange(options); }
    }

    /// <summary>
    /// A scroll view: its content moves inside its viewport. normalizedPosition is (0, 0) at the
    /// bottom left and (1, 1) at the top left; setting it calls onValueChanged.
    /// </summary>
    public class ScrollRect : MonoBehaviour
    {
        public class ScrollRectEvent : UnityEvent<Vector2> { }

        public RectTransform content;
        public RectTransform viewport;
        public bool horizontal = true;
        public bool vertical = true;
        [SerializeField] Vector2 m_NormalizedPosition = new Vector2(0f, 1f);
        [System.NonSerialized] ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();
        public ScrollRectEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public Vector2 normalizedPosition
        {
            get { return m_NormalizedPosition; }
            set { m_NormalizedPosition = new Vector2(Mathf.Clamp01(value.x), Mathf.Clamp01(value.y)); m_OnValueChanged.Invoke(m_NormalizedPosition); }
        }
    }

    /// <summary>Lays children out in a grid of cells; the stand-in keeps the settings and places nothing.</summary>
    public class GridLayoutGroup : Behaviour
    {
        public enum Corner { UpperLeft = 0, UpperRight = 1, LowerLeft = 2, LowerRight = 3 }

        public Vector2 cellSize = new Vector2(100f, 100f);
        public Vector2 spacing;
        public Corner startCorner;
    }

    /// <summary>Marks a canvas whose graphics take pointer input; the host's tap stands in for the raycast.</summary>
    public class GraphicRaycaster : MonoBehaviour { }
}
