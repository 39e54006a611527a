/*
 * Draws the trivia main menu on each GUI pass with Unity's immediate-mode GUI and handles button
 * clicks in the same pass. A game starts by passing its question count to the RunningState
 * component on this GameObject and then switching which component is enabled. Achievement and
 * leaderboard buttons appear only once Globals.Authenticated is set by the login callback. Start
 * activates Play Games so that the Social calls go to it.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;

//this script should be attached to the camera

public class MainMenu : MonoBehaviour {
    public Texture SoundButton;
    public Texture NoSoundButton;
    public Texture RateButton;
    public GUISkin Skin;

    private GUIStyle ButtonStyle;
    private GUIStyle TextStyle;
    private GUIStyle TitleStyle;

    void Start() {
        camera.backgroundColor = new Color(0.14f, 0.28f, 0.16f);

        PlayGamesPlatform.Activate();
    }

    void Update() {

	}

    /// <summary>
    /// RunningState is looked up by name, so if it is absent the as-cast yields null and the next
    /// line throws. Its fields are set before it is enabled, and disabling this component stops the
    /// menu from being drawn.
    /// </summary>
    private void StartGame(int maxQuestions) {
        RunningState runningState = gameObject.GetComponent("RunningState") as RunningState;
        runningState.ScoreMode = true;
        runningState.MaxQuestions = maxQuestions;
        this.enabled = false;
        runningState.enabled = true;
    }

    void OnGUI() {
        GUI.skin = Skin;

        // The screen below a 50-pixel margin is split into sixths. On a 1280 by 800 screen, h is
        // 750, so buttons are 620 wide and 115 high, placed at y 250, 375, 500 and 625.
        int h = Screen.height - 50;
        int w = Screen.width / 2 - 20;
        int bHeight = h / 6 - 10;
        // The styles are built once, so their font sizes follow the screen height of the first
        // frame and ignore later resizes.
        if (ButtonStyle == null) {
            ButtonStyle = new GUIStyle(GUI.skin.button);
            ButtonStyle.fontSize = h / 30;

            TextStyle = new GUIStyle(GUI.skin.label);
            TextStyle.fontSize = h / 45;
            TextStyle.alignment = TextAnchor.UpperCenter;

            TitleStyle = new GUIStyle(GUI.skin.label);
            TitleStyle.fontSize = h / 14;
            TitleStyle.alignment = TextAnchor.MiddleCenter;
        }

        Globals.DrawLabelWithShadow(new Rect(10, 75, Screen.width - 20, h * 2 / 6 - 75), "Green Bay\r\nPackers Trivia", TitleStyle);
        
        if (GUI.Button(new Rect(Screen.width / 2 - w / 2, h * 2 / 6, w, bHeight), "10 Question Game", ButtonStyle)) {
            StartGame(10);
        }

        if (GUI.Button(new Rect(Screen.width / 2 - w / 2, h * 3 / 6, w, bHeight), "25 Question Game", ButtonStyle)) {
            StartGame(25);
        }

        if (GUI.Button(new Rect(Screen.width - 80, 5, 75, 75), Globals.SoundsEnabled ? SoundButton : NoSoundButton, ButtonStyle)) {
            Globals.SoundsEnabled = !Globals.SoundsEnabled;
               
        }
        if (GUI.Button(new Rect(5, 5, RateButton.width, RateButton.height), RateButton)) {
            Application.OpenURL("market://details?id=com.SolleNia.GreenBayPackersTrivia");
        }

        if (Globals.Authenticated) {
            if (GUI.Button(new Rect(Screen.width / 2 - w / 2, h * 4 / 6, w, bHeight), "Achievements", ButtonStyle)) {
                Social.ShowAchievementsUI();
            }

            if (GUI.Button(new Rect(Screen.width / 2 - w / 2, h * 5 / 6, w, bHeight), "Leaderboards", ButtonStyle)) {
                Social.ShowLeaderboardUI();
            }
        } else {
            Globals.DrawLabelWithShadow(new Rect(0, h * 5 / 6, Screen.width, bHeight), "To use achievements and leaderboard, you must log in.", TextStyle);

            if (GUI.Button(new Rect(Screen.width / 2 - w / 2, h * 4 / 6, w, bHeight), "Log In", ButtonStyle)) {
                // Authenticated changes only when this callback runs; on failure it stays false
                // and the Log In button remains.
                Social.localUser.Authenticate((success) => {
                    Globals.Authenticated = success;
                });
            }
        }
    }

}
