// Stand-in for Unity's immediate-mode GUI (UnityEngine.IMGUIModule): GUI as OnGUI uses it. The
// engine calls OnGUI once a frame; each control drawn in that pass is kept (EngineHost.GUIControls)
// instead of drawn, and a Button returns true in the pass after the host clicked its text.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUI
    {
        internal static readonly List<string> drawn = new List<string>();
        internal static readonly List<string> shown = new List<string>();
        internal static readonly List<string> clicks = new List<string>();

        internal static void BeginPass() { drawn.Clear(); }
        internal static void EndPass()
        {
            clicks.Clear();
            shown.Clear();
            shown.AddRange(drawn);
        }

        public static bool Button(Rect position, string text)
        {
            drawn.Add("[" + text + "]");
            return clicks.Remove(text);
        }

        public static void Label(Rect position, string text) { drawn.Add(text); }

        public static void DrawTexture(Rect position, Texture image) { drawn.Add("<" + image.name + ">"); }
    }

    public static partial class EngineHost
    {
        /// <summary>The controls drawn in the last OnGUI pass: "[text]" a button, "&lt;name&gt;" a texture, else a label.</summary>
        public static string[] GUIControls { get { return GUI.shown.ToArray(); } }

        /// <summary>Clicks the GUI button of that text drawn in the last pass, in the next pass; false when there is none.</summary>
        public static bool ClickGUI(string text)
        {
            if (!GUI.shown.Contains("[" + text + "]")) return false;
            GUI.clicks.Add(text);
            return true;
        }
    }
}
