// Stand-in for Unity Ads (UnityEngine.Advertisements): Initialize makes it initialized and ready;
// Show reports NextResult (Finished unless a test sets another) to the show options' callback
// at once. Nothing is played and nothing is paid.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        /// <summary>For tests: the result the next shows report.</summary>
        public static ShowResult NextResult = ShowResult.Finished;

        public static bool isSupported { get { return true; } }
        public static bool isInitialized { get; private set; }

        public static void Initialize(string gameId, bool testMode)
        {
            isInitialized = true;
        }

        public static bool IsReady()
        {
            return isInitialized;
        }

        public static bool IsReady(string placementId)
        {
            return isInitialized;
        }

        public static void Show(string placementId, ShowOptions options)
        {
            options?.resultCallback?.Invoke(NextResult);
        }
    }
}
