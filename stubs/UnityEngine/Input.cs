// Stands in for the engine's Input (plain stand-in, device): the host or a test sets the mouse, keys and touches;
// a button's Down/Up or a key's Down is true until the end of the frame in which it changed.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended
    }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
    }

    public enum KeyCode
    {
        Escape = 27,
        Space = 32,
        I = 105,
        K = 107,
        P = 112,
        LeftShift = 304
    }

    public static class Input
    {
        private static readonly bool[] buttons = new bool[3];
        private static readonly bool[] buttonsDown = new bool[3];
        private static readonly bool[] buttonsUp = new bool[3];
        private static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        private static Touch[] touches = new Touch[0];

        public static Vector3 mousePosition { get; private set; }

        public static bool GetMouseButton(int button)
        {
            return buttons[button];
        }

        public static bool GetMouseButtonDown(int button)
        {
            return buttonsDown[button];
        }

        public static bool GetMouseButtonUp(int button)
        {
            return buttonsUp[button];
        }

        public static bool GetKey(KeyCode key)
        {
            return keys.Contains(key);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return keysDown.Contains(key);
        }

        public static int touchCount
        {
            get { return touches.Length; }
        }

        public static Touch GetTouch(int index)
        {
            return touches[index];
        }

        // stand-in only: presses or releases a mouse button (0 left, 1 right, 2 middle)
        public static void SetMouseButton(int button, bool down)
        {
            if (buttons[button] == down)
                return;
            buttons[button] = down;
            if (down)
                buttonsDown[button] = true;
            else
                buttonsUp[button] = true;
        }

        // stand-in only: moves the mouse, in screen pixels
        public static void SetMousePosition(Vector3 position)
        {
            mousePosition = position;
        }

        // stand-in only: presses or releases a key
        public static void SetKey(KeyCode key, bool down)
        {
            if (down ? !keys.Add(key) : !keys.Remove(key))
                return;
            if (down)
                keysDown.Add(key);
        }

        // stand-in only: the touches on the screen from now on (none when called with nothing); phases are as given
        public static void SetTouches(params Touch[] current)
        {
            touches = current ?? new Touch[0];
        }

        internal static void EndFrame()
        {
            for (int i = 0; i < 3; i++)
                buttonsDown[i] = buttonsUp[i] = false;
            keysDown.Clear();
        }

        internal static void ResetAll()
        {
            EndFrame();
            for (int i = 0; i < 3; i++)
                buttons[i] = false;
            keys.Clear();
            touches = new Touch[0];
            mousePosition = default(Vector3);
        }
    }
}
