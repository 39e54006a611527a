using UnityEngine;

// Runs the quiz, which is not in these files.
public class RunningState : MonoBehaviour {
    public bool ScoreMode;
    public int MaxQuestions;
}
