// Plays the Unity engine's part: builds the menu's scene, calls Start once and OnGUI every frame.
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Stands in for the engine: builds the menu's scene, calls Start once, and calls OnGUI once per
/// frame.
/// </summary>
public static class Program {
    public static GameObject Scene() {
        GameObject scene = new GameObject();
        MainMenu menu = scene.AddComponent<MainMenu>();
        // RunningState starts disabled, so Frame skips it until something enables it; the tests
        // expect a game button to do that.
        scene.AddComponent<RunningState>().enabled = false;
        menu.SoundButton = Blank("sound");
        menu.NoSoundButton = Blank("no sound");
        menu.RateButton = Blank("rate");
        menu.Skin = new GUISkin();
        Call(menu, "Start");
        return scene;
    }

    public static void Frame(GameObject scene, string click) {
        GUI.click = click;
        // Only enabled components are drawn, so a component that disables itself drops out of
        // later frames.
        foreach (MonoBehaviour behaviour in scene.components.FindAll(b => b.enabled)) {
            Call(behaviour, "OnGUI");
        }
    }

    static Texture Blank(string name) { return new Texture { name = name, width = 75, height = 75 }; }

    static void Call(MonoBehaviour behaviour, string name) {
        // Start and OnGUI are non-public instance methods, so they are found by reflection; a
        // component lacking one is skipped through the null check.
        behaviour.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(behaviour, null);
    }

    public static void Main(string[] args) {
        Application.isEditor = Array.IndexOf(args, "device") < 0;
        GameObject scene = Scene();
        Frame(scene, null);
        string line;
        while ((line = Console.ReadLine()) != null) {
            Frame(scene, line);
        }
    }
}
