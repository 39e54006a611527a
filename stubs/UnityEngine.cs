// Stand-in for the Unity engine, with only the members called here. It draws nothing: each GUI
// control prints one line.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine {
    public class MonoBehaviour {
        public bool enabled = true;
        public GameObject gameObject;
        public Camera camera { get { return gameObject.camera; } }
    }

    public class GameObject {
        public Camera camera = new();
        public List<MonoBehaviour> components = new();

        public T AddComponent<T>() where T : MonoBehaviour, new() {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public MonoBehaviour GetComponent(string type) { return components.Find(c => c.GetType().Name == type); }
    }

    public class Camera { public Color backgroundColor; }

    public record struct Color(float r, float g, float b) {
        public static Color black = new(0, 0, 0);
    }

    public record struct Rect(float x, float y, float width, float height);

    public enum TextAnchor { UpperCenter, MiddleCenter }

    public class Texture { public string name; public int width, height; }

    public class GUIStyle {
        public int fontSize;
        public TextAnchor alignment;

        public GUIStyle() { }
        public GUIStyle(GUIStyle other) { fontSize = other.fontSize; alignment = other.alignment; }
    }

    public class GUISkin {
        public GUIStyle button = new(), label = new();
    }

    /// <summary>
    /// These are fixed, assignable sizes, unlike Unity, where Screen.width and height are read-only
    /// and come from the display.
    /// </summary>
    public static class Screen { public static int width = 720, height = 1330; }

    public static class Application {
        public static bool isEditor;

        /// <summary>
        /// Prints the URL instead of opening it as Unity does.
        /// </summary>
        public static void OpenURL(string url) { Console.WriteLine("open " + url); }
    }

    public static class GUI {
        public static GUISkin skin;
        public static Color color = new(1, 1, 1);
        public static string click;

        public static void Label(Rect rect, string text, GUIStyle style) { Draw(rect, text, style, false); }
        public static bool Button(Rect rect, string text, GUIStyle style) { return Draw(rect, text, style, true); }
        public static bool Button(Rect rect, Texture image, GUIStyle style) { return Draw(rect, image.name, style, true); }
        public static bool Button(Rect rect, Texture image) { return Button(rect, image, skin.button); }

        static bool Draw(Rect rect, string text, GUIStyle style, bool button) {
            // A button counts as clicked when its text or texture name equals GUI.click, unlike
            // Unity, which reports a mouse release inside its rect.
            bool clicked = button && text == click;
            Console.WriteLine($"{text.Replace("\r\n", " ")} {rect.x},{rect.y} {rect.width}x{rect.height} {style.fontSize} {color.r}{(clicked ? " clicked" : "")}");
            return clicked;
        }
    }

    public static class Social {
        public static ISocialPlatform Active;
        public static ILocalUser localUser { get { return Active.localUser; } }

        public static void ShowAchievementsUI() { Active.ShowAchievementsUI(); }
        public static void ShowLeaderboardUI() { Active.ShowLeaderboardUI(); }
    }
}

namespace UnityEngine.SocialPlatforms {
    public interface ILocalUser { void Authenticate(Action<bool> callback); }

    public interface ISocialPlatform {
        ILocalUser localUser { get; }
        void ShowAchievementsUI();
        void ShowLeaderboardUI();
    }
}
