// Stand-in for Unity's legacy input module (UnityEngine.InputLegacyModule): Input and KeyCode.
// The host says which keys are down during a frame (EngineHost.PressKey) and where one finger
// touches (EngineHost.Touch, EngineHost.Drag): a touch a frame, also reported as the mouse.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        UpArrow = 273, DownArrow, RightArrow, LeftArrow,
        Mouse0 = 323, Mouse1, Mouse2
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position;
        public Vector2 deltaPosition;
        public TouchPhase phase;
    }

    /// <summary>The device's gyroscope: the phone is held upright and still, so gravity points down its screen.</summary>
    public class Gyroscope
    {
        public Vector3 gravity { get { return new Vector3(0f, -1f, 0f); } }
    }

    public static class Input
    {
        public static Gyroscope gyro { get; } = new Gyroscope();
        internal static readonly Queue<Touch> touches = new Queue<Touch>();
        static Touch? touch;
        static Vector3 pointer;
        internal static readonly HashSet<KeyCode> pending = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> previous = new HashSet<KeyCode>();

        internal static void BeginFrame()
        {
            held.Clear();
            held.UnionWith(pending);
            pending.Clear();
            touch = touches.Count > 0 ? touches.Dequeue() : (Touch?)null;
            if (touch.HasValue) pointer = touch.Value.position;
        }

        internal static void EndFrame()
        {
            previous.Clear();
            previous.UnionWith(held);
        }

        public static bool GetKey(KeyCode key) { return held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return held.Contains(key) && !previous.Contains(key); }

        public static int touchCount { get { return touch.HasValue ? 1 : 0; } }
        public static Touch GetTouch(int index) { return touch.Value; }
        public static Vector3 mousePosition { get { return pointer; } }
        public static bool GetMouseButton(int button) { return button == 0 && touch.HasValue; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && touch.HasValue && touch.Value.phase == TouchPhase.Began; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && touch.HasValue && touch.Value.phase == TouchPhase.Ended; }
    }
}
