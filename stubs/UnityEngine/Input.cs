// Stand-in for Unity's Input: the host sets the pointer and touch state; the Down, Up and
// anyKeyDown flags last one frame.
namespace UnityEngine
{
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        static readonly bool[] held = new bool[3], down = new bool[3], up = new bool[3];
        public static Vector3 mousePosition { get; internal set; }
        /// <summary>
        /// Touches keep whatever phase the host last gave them, unlike Unity, which moves each
        /// touch's phase on from frame to frame.
        /// </summary>
        public static Touch[] touches { get; internal set; } = new Touch[0];
        public static bool anyKeyDown { get; internal set; }

        public static bool GetMouseButton(int button) => held[button];
        public static bool GetMouseButtonDown(int button) => down[button];
        public static bool GetMouseButtonUp(int button) => up[button];

        internal static void SetButton(int button, bool value)
        {
            if (held[button] == value) return;
            held[button] = value;
            (value ? down : up)[button] = true;
        }

        internal static void EndFrame()
        {
            System.Array.Clear(down);
            System.Array.Clear(up);
            anyKeyDown = false;
        }

        internal static void Reset()
        {
            EndFrame();
            System.Array.Clear(held);
            mousePosition = Vector3.zero;
            touches = new Touch[0];
        }
    }
}
