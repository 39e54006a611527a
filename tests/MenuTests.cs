/*
 * Drives the menu through Program.Scene and Program.Frame and checks the lines the GUI stub
 * prints. Begin resets the shared static state (editor flag, sign-in flag and screen height), then
 * builds a scene and draws a first frame with no click. Draw captures one frame by redirecting
 * Console output.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests {
    GameObject scene;

    void Begin(bool editor) {
        Application.isEditor = editor;
        Globals.Authenticated = false;
        Screen.height = 1330;
        scene = Program.Scene();
        Draw(null);
    }

    string Draw(string click) {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Program.Frame(scene, click);
        return output.ToString();
    }

    [Theory]
    [InlineData("10 Question Game", 10)]
    [InlineData("25 Question Game", 25)]
    public void GameButtonHandsOverToRunningState(string button, int questions) {
        Begin(true);
        Draw(button);
        RunningState state = (RunningState)scene.GetComponent("RunningState");
        Assert.True(state.enabled && state.ScoreMode);
        Assert.Equal(questions, state.MaxQuestions);
        // Empty output means the menu drew nothing this frame; RunningState has no OnGUI, so Call
        // skips it.
        Assert.Empty(Draw(null));
    }

    [Fact]
    public void LogInFailsInTheEditorAndSignsInOnADevice() {
        Begin(true);
        Screen.height = 1030;
        Draw("Log In");
        Assert.False(Globals.Authenticated);
        Assert.Contains("Log In 190,653 340x153 42 1\n", Draw(null));
        Begin(false);
        Draw("Log In");
        Assert.Contains("Play Games achievements", Draw("Achievements"));
        Assert.Contains("Play Games leaderboards", Draw("Leaderboards"));
    }

    [Fact]
    public void SoundRateAndTitle() {
        // Begin does not reset SoundsEnabled, which is static, so it is set here before the scene
        // is built.
        Globals.SoundsEnabled = true;
        Begin(true);
        Draw("sound");
        string frame = Draw("rate");
        Assert.Contains("no sound 640,5", frame);
        Assert.Contains("open market://details?id=com.SolleNia.GreenBayPackersTrivia", frame);
        Assert.Contains("Trivia 12,77 700x351 91 0\nGreen Bay Packers Trivia 10,75 700x351 91 1", frame);
    }
}
