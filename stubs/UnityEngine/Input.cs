// A plain stand-in for the Unity engine's mouse input: the host presses the mouse at a screen point,
// seen as down in one frame and up in the next.
namespace UnityEngine {

    public static class Input {
        static bool pressed, down, up;

        public static Vector3 mousePosition { get; private set; }

        public static bool GetMouseButtonDown(int button) => button == 0 && down;
        public static bool GetMouseButtonUp(int button) => button == 0 && up;

        /// <summary>
        /// The host's click at a point in screen pixels, taken by the next frame.
        /// </summary>
        public static void Press(Vector3 screenPoint) {
            mousePosition = screenPoint;
            pressed = true;
        }

        internal static void NextFrame() {
            up = down;
            down = pressed;
            pressed = false;
        }
    }
}
