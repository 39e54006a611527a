/*
 * Holds menu-wide flags and draws a label over a black copy shifted two pixels down and right as
 * its shadow.
 */
using UnityEngine;

public static class Globals {
    public static bool SoundsEnabled = true;
    public static bool Authenticated;

    public static void DrawLabelWithShadow(Rect rect, string text, GUIStyle style) {
        Color color = GUI.color;
        GUI.color = Color.black;
        GUI.Label(new Rect(rect.x + 2, rect.y + 2, rect.width, rect.height), text, style);
        GUI.color = color;
        GUI.Label(rect, text, style);
    }
}
