// A plain stand-in for the Unity engine's rendering: sprites, the camera, the screen and GUI labels.
// Nothing is drawn; the host reads what would be.
using System;
using System.Collections.Generic;

namespace UnityEngine {

    /// <summary>
    /// Blank placeholder art: a sprite with a name only.
    /// </summary>
    public class Sprite : Object {
    }

    public class SpriteRenderer : Component {
        public Sprite sprite { get; set; }
        public int sortingOrder { get; set; }
    }

    /// <summary>
    /// An orthographic camera; the first one in the scene is Camera.main.
    /// </summary>
    public class Camera : Component {
        public float orthographicSize { get; set; } = 5f;

        public static Camera main {
            get {
                foreach (GameObject o in Engine.objects) {
                    Camera c = o.GetComponent<Camera>();
                    if (c != null) return c;
                }
                return null;
            }
        }

        public Vector3 ScreenToWorldPoint(Vector3 position) {
            Vector3 c = transform.position;
            float h = orthographicSize, w = h * Screen.width / Screen.height;
            return new Vector3(c.x + (position.x * 2f / Screen.width - 1f) * w,
                c.y + (position.y * 2f / Screen.height - 1f) * h, c.z + position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position) {
            Vector3 c = transform.position;
            float h = orthographicSize, w = h * Screen.width / Screen.height;
            return new Vector3(((position.x - c.x) / w + 1f) * Screen.width / 2f,
                ((position.y - c.y) / h + 1f) * Screen.height / 2f, position.z - c.z);
        }
    }

    public struct Resolution {
        public int width { get; set; }
        public int height { get; set; }
    }

    /// <summary>
    /// One fixed screen of 1920 x 1080 pixels.
    /// </summary>
    public static class Screen {
        public static int width => 1920;
        public static int height => 1080;
        public static Resolution currentResolution => new Resolution { width = width, height = height };
    }

    public struct Color {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a) {
            this.r = r; this.g = g; this.b = b; this.a = a;
        }

        public static Color black => new Color(0f, 0f, 0f, 1f);
        public static Color yellow => new Color(1f, 0.92156863f, 0.015686275f, 1f);

        public static Color Lerp(Color a, Color b, float t) {
            t = Math.Clamp(t, 0f, 1f);
            return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
        }
    }

    public struct Rect {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height) {
            this.x = x; this.y = y; this.width = width; this.height = height;
        }
    }

    [Serializable]
    public class GUIStyleState {
        public Color textColor;
    }

    [Serializable]
    public class GUIStyle {
        public GUIStyleState normal = new GUIStyleState();
        public int fontSize;
    }

    public static class GUI {
        /// <summary>
        /// The texts of the labels drawn in the current frame, for the host to show.
        /// </summary>
        public static readonly List<string> labels = new List<string>();

        public static void Label(Rect position, string text, GUIStyle style) {
            labels.Add(text);
        }
    }
}
