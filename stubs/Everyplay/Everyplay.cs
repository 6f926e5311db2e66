// Stand-in for the Everyplay SDK: recording on/off, playing the last recording and showing the
// Everyplay panel, with counters the tests can read (PlayCount, ShowCount). Nothing is recorded.
public static class Everyplay
{
    public static int PlayCount;
    public static int ShowCount;

    private static bool recording;

    public static void StartRecording()
    {
        recording = true;
    }

    public static void StopRecording()
    {
        recording = false;
    }

    public static bool IsRecording()
    {
        return recording;
    }

    public static void PlayLastRecording()
    {
        PlayCount++;
    }

    /// <summary>Opens the Everyplay panel.</summary>
    public static void Show()
    {
        ShowCount++;
    }
}
