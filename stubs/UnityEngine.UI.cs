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
        public virtual Color color { get { return m_Color; } set { m_Color = value; } }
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

    /// <summary>Marks a canvas whose graphics take pointer input; the host's tap stands in for the raycast.</summary>
    public class GraphicRaycaster : MonoBehaviour { }
}
