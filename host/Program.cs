// The example that plays the Unity player's part: it creates the object "GameManager" with the
// game's GameManager (or the debug scene's view named on the command line), runs frames, and takes
// one command a line from standard input:
//   wait S | frames N | tap NAME | choose NAME OPTION | type NAME [TEXT] | key KEY | touch X Y |
//   drag X1 Y1 X2 Y2 | show [NAME] | quit
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

static class Program
{
    static void Main(string[] args)
    {
        // A debug scene, named on the command line, opens in place of the game's start.
        if (args.Length > 0) UnityEngine.Object.Instantiate(Resources.Load<GameObject>(args[0]));
        else new GameObject("GameManager").AddComponent<GameManager>();
        // The first frame creates the main view; the second starts it, as a player sees it.
        EngineHost.RunFrames(2);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            string argument = words.Length > 1 ? string.Join(" ", words.Skip(1)) : null;
            switch (words[0])
            {
                case "wait": EngineHost.RunSeconds(float.Parse(argument, CultureInfo.InvariantCulture)); break;
                case "frames": EngineHost.RunFrames(int.Parse(argument)); break;
                case "tap": Tap(argument); EngineHost.RunFrame(); break;
                case "choose": Choose(words[1], string.Join(" ", words.Skip(2))); EngineHost.RunFrame(); break;
                case "type": Type(words[1], string.Join(" ", words.Skip(2))); EngineHost.RunFrame(); break;
                case "key": EngineHost.PressKey(Enum.Parse<KeyCode>(argument, true)); EngineHost.RunFrame(); break;
                case "touch": EngineHost.RunFrames(EngineHost.Touch(Number(words[1]), Number(words[2]))); break;
                case "drag": EngineHost.RunFrames(EngineHost.Drag(Number(words[1]), Number(words[2]), Number(words[3]), Number(words[4]))); break;
                case "show": Show(argument); break;
                case "quit": EngineHost.Quit(); return;
                default: Console.WriteLine("unknown command: " + words[0]); break;
            }
        }
        EngineHost.Quit();
    }

    static float Number(string word) { return float.Parse(word, CultureInfo.InvariantCulture); }

    /// <summary>An active object by name, or by a path from a root such as "Canvas/Panel/Button".</summary>
    static GameObject Find(string nameOrPath)
    {
        foreach (var root in EngineHost.Roots.Where(r => r.activeInHierarchy))
        {
            if (root.name == nameOrPath) return root;
            string prefix = root.name + "/";
            if (nameOrPath.StartsWith(prefix))
            {
                var t = root.transform.Find(nameOrPath.Substring(prefix.Length));
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
        }
        return EngineHost.Roots.Where(r => r.activeInHierarchy)
            .SelectMany(r => r.GetComponentsInChildren<Transform>())
            .Select(t => t.gameObject).FirstOrDefault(g => g.name == nameOrPath);
    }

    static void Tap(string name)
    {
        var target = name == null ? null : Find(name);
        var handler = target == null ? null : target.GetComponents<IPointerClickHandler>()
            .FirstOrDefault(h => ((Behaviour)h).isActiveAndEnabled);
        if (handler == null && target == null && name != null && EngineHost.ClickGUI(name)) return;
        if (handler == null) Console.WriteLine("nothing to tap: " + name);
        else handler.OnPointerClick(new PointerEventData());
    }

    /// <summary>Picks the option of that text in the active Dropdown on the object with that name or path.</summary>
    static void Choose(string name, string option)
    {
        var target = Find(name);
        var dropdown = target == null ? null : target.GetComponent<Dropdown>();
        int index = dropdown == null ? -1 : dropdown.options.FindIndex(o => o.text == option);
        if (index < 0) Console.WriteLine("nothing to choose: " + name + " " + option);
        else dropdown.value = index;
    }

    /// <summary>Puts the text into the active InputField on the object with that name or path and ends the edit.</summary>
    static void Type(string name, string text)
    {
        var target = Find(name);
        var field = target == null ? null : target.GetComponent<InputField>();
        if (field == null) Console.WriteLine("nothing to type in: " + name);
        else
        {
            field.text = text;
            field.onEndEdit.Invoke(text);
        }
    }

    static void Show(string name)
    {
        if (name == null)
        {
            foreach (var root in EngineHost.Roots.Where(r => r.activeInHierarchy)) Show(root.transform, 0);
            foreach (var control in EngineHost.GUIControls) Console.WriteLine("GUI " + control);
            return;
        }
        var target = Find(name);
        if (target == null) Console.WriteLine("no active object: " + name);
        else Show(target.transform, 0);
    }

    static void Show(Transform t, int depth)
    {
        if (!t.gameObject.activeInHierarchy) return;
        string details = string.Concat(t.GetComponents<Component>().Select(Describe));
        Console.WriteLine(new string(' ', depth * 2) + t.name + details);
        foreach (Transform child in t) Show(child, depth + 1);
    }

    static string Describe(Component c)
    {
        switch (c)
        {
            case Text text: return " text=\"" + text.text + "\"";
            case Toggle toggle: return " isOn=" + (toggle.isOn ? "true" : "false");
            case Dropdown dropdown: return " options=\"" + string.Join(",", dropdown.options.Select(o => o.text)) + "\" value=" + dropdown.value;
            case Slider slider: return " value=" + slider.value.ToString(CultureInfo.InvariantCulture);
            case Image image: return image.sprite == null ? "" : " sprite=\"" + image.sprite.name + "\"";
            case Camera camera: return " position=" + camera.transform.position + " rotation=" + camera.transform.rotation.eulerAngles;
            case Animation anim: return " anim=\"" + string.Join(",", anim.Cast<AnimationState>().Where(st => st.enabled).Select(st => st.name)) + "\"";
            default: return "";
        }
    }
}
