using UnityEngine;

/// <summary>
/// The replay controls on the "Everyplay" object: MainScript records each round while replay mode
/// is on and lets the player watch the last goal or open the Everyplay panel.
/// </summary>
public class EveryplayRecButtons : MonoBehaviour
{
    public void StartRecording()
    {
        Everyplay.StartRecording();
    }

    public void StopRecording()
    {
        Everyplay.StopRecording();
    }

    /// <summary>
    /// Plays the last recording, which is the goal just scored.
    /// </summary>
    public void WatchGoal()
    {
        Everyplay.PlayLastRecording();
    }

    public void OpenEveryPlayPanel()
    {
        Everyplay.Show();
    }
}
