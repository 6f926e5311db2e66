/*
 * These tests check ads, the rewarded video and goal replays by driving the scene through Play and
 * Host. Each one launches the scene, lets simulated time pass with Play.Wait or Host.Frame, and
 * calls the scripts' public methods. It then checks the counters of the ad and replay SDKs
 * (InterstitialAd, Advertisement, Everyplay) and the saved PlayerPrefs. Those counters and
 * settings are static and outlive a test, so tests either reset them or compare against values
 * read beforehand. The ad-code tests point the WWW_SERVER environment variable at a server before
 * Play.Launch.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

/// <summary>Interstitials, the rewarded video, goal replays and the slow-device check, run through
/// adsManager, MainScript, EveryplayRecButtons and FPSDisplay in the example's scene.</summary>
public class AdsReplayTests
{
    public AdsReplayTests()
    {
        // The stand-in SDK's recording outlives a launch.
        Everyplay.StopRecording();
    }

    [Fact]
    public void InterstitialTakesTheAdServersIdAndIsShownOnceAtTheMatchEnd()
    {
        Environment.SetEnvironmentVariable("WWW_SERVER", GameServer.Start());
        Play.Launch();
        // Frames run until adsManager holds the id that GameServer supplies. ShownCount is only
        // zeroed after that, so shows made during launch don't count.
        Play.Until(() => AdId() == "server-android-interstitial");
        InterstitialAd.ShownCount = 0;

        StartMatch();
        Assert.Equal(0, InterstitialAd.ShownCount);
        // Five goals in the same basket must end the match. That is when the interstitial is
        // shown, and never at the match start.
        for (int i = 0; i < 5; i++)
        {
            Goal("BlueGoalTrigger");
        }
        Assert.True(Play.Shown("EndGamePanel"));
        Assert.Equal(1, InterstitialAd.ShownCount);
        Assert.Equal("server-android-interstitial", InterstitialAd.LastShownUnitId);

        // Running the match-end handler a second time must not show a second interstitial.
        Play.Main.whoWins_OutFunction();
        Assert.Equal(1, InterstitialAd.ShownCount);
        Play.NoErrors();
    }

    [Fact]
    public void AnAdServerAnsweringStatusZeroLeavesThePlatformsFixedId()
    {
        // The handler waits for the game to print "ads yok". The id in the reply is then ignored,
        // and the iPhone's fixed id is used.
        LaunchWithAdServer("{\"status\":0,\"admob_id\":\"server-interstitial\"}", RuntimePlatform.IPhonePlayer, log => log.Contains("ads yok"));
        adsManager ads = Play.Get<adsManager>("PluginDeposu");
        ads.requestIntAd();
        ads.showIntAd();
        Assert.Equal("YOUR_IOS_INTERSTITIAL_ID", InterstitialAd.LastShownUnitId);
    }

    [Fact]
    public void ABrokenAdServerReplyLeavesTheFixedId()
    {
        // The reply is cut off mid-JSON. The launch is treated as done once an error starting with
        // "adsManager" has been logged.
        LaunchWithAdServer("{\"status\":", RuntimePlatform.Android, log => Host.Errors.Exists(e => e.StartsWith("adsManager")));
        adsManager ads = Play.Get<adsManager>("PluginDeposu");
        ads.requestIntAd();
        ads.showIntAd();
        Assert.Equal("YOUR_ANDROID_INTERSTITIAL_ID", InterstitialAd.LastShownUnitId);
    }

    [Fact]
    public void RewardedVideoFromTheCoinPanelPays120CoinsAndClosesIt()
    {
        Play.Launch();
        Play.Main.inGoldPanelOpen();
        Play.Wait(0.5f);
        Assert.True(Play.Shown("clickGoldPanel"));

        // The coins arrive over time: 60 after one second, then the full 120 by 2.2 seconds. By
        // then the label shows 120 and the panel is closed.
        Play.Main.video_reklam_izle();
        Play.Wait(1f);
        Assert.Equal(60, PlayerPrefs.GetInt("currentGold_"));
        Play.Wait(1.2f);
        Assert.Equal(120, PlayerPrefs.GetInt("currentGold_"));
        Assert.Equal("120", Play.Text("goldBarLabel1"));
        Assert.False(Play.Shown("clickGoldPanel"));
        Play.NoErrors();
    }

    [Fact]
    public void SkippedOrFailedVideoOnlyClosesTheNotEnoughCoinsPanels()
    {
        Play.Launch();
        try
        {
            // NextResult is static, so the finally block puts back Finished for later tests.
            Advertisement.NextResult = ShowResult.Skipped;
            Play.Main.insuffGoldOpen();
            Play.Wait(0.5f);
            Play.Main.video_reklam_izle();
            Play.Wait(0.5f);
            Assert.False(Play.Shown("insuffPanel"));

            Advertisement.NextResult = ShowResult.Failed;
            Play.Main.insuffGold_formOpen();
            Play.Wait(0.5f);
            Assert.True(Play.Shown("insuffGoldinFormPanel"));
            Play.Main.video_reklam_izle();
            // After a failed video the form panel takes longer than half a second to close, so the
            // test waits 2.5 seconds.
            Play.Wait(2.5f);
            Assert.False(Play.Shown("insuffGoldinFormPanel"));
        }
        finally
        {
            Advertisement.NextResult = ShowResult.Finished;
        }
        // Neither result pays coins. The failure is logged as an error, so this test checks for
        // that message instead of calling NoErrors.
        Assert.Equal(0, PlayerPrefs.GetInt("currentGold_"));
        Assert.Contains("Video failed to show.", Host.Errors);
    }

    [Fact]
    public void ReplaysRecordEachRoundGoalsStopThemAndTheButtonsPlayTheLast()
    {
        Play.Launch();
        // Everyplay's counters outlive a launch, so the test compares against these starting
        // values.
        int plays = Everyplay.PlayCount;
        int shows = Everyplay.ShowCount;
        StartMatch();
        Assert.True(Everyplay.IsRecording());

        // Within 3.5 seconds of the goal the replay button has moved on screen to (0, -250). By
        // 4.1 seconds recording has stopped.
        Play.Contact("Top", "BlueGoalTrigger", ContactKind.TriggerEnter);
        Play.Wait(3.5f);
        Assert.Equal(new Vector3(0f, -250f, 0f), Play.Obj("replayButton").transform.localPosition);
        Play.Wait(0.6f);
        Assert.False(Everyplay.IsRecording());
        // watchGoal and openEveryPlay each play the replay once and faceShare shows it once,
        // giving plays + 2 and shows + 1.
        Play.Main.watchGoal();
        Play.Main.openEveryPlay();
        Play.Main.faceShare();
        Assert.Equal(plays + 2, Everyplay.PlayCount);
        Assert.Equal(shows + 1, Everyplay.ShowCount);

        Play.Wait(2f);
        Assert.True(Everyplay.IsRecording());
        // Two seconds later the next round is recording again. A touch on RedAutZone does not stop
        // it.
        Play.Contact("Top", "RedAutZone", ContactKind.TriggerEnter);
        Play.Wait(3f);
        Assert.True(Everyplay.IsRecording());
        Play.NoErrors();
    }

    [Fact]
    public void NothingRecordsWithReplaysOff()
    {
        Play.Launch();
        int plays = Everyplay.PlayCount;
        int shows = Everyplay.ShowCount;
        // The short wait lets the launch apply the saved settings before the replays toggle is
        // flipped off.
        Play.Wait(0.2f);
        Play.Main.settingsMenuIn();
        Play.Main.replaysToggleFunction();
        Play.Main.settingsMenuOut();
        StartMatch();
        Assert.False(Everyplay.IsRecording());

        Play.Contact("Top", "BlueGoalTrigger", ContactKind.TriggerEnter);
        Play.Wait(2f);
        Play.Main.watchGoal();
        Play.Main.openEveryPlay();
        // With replays off, the button stays off screen at x 1200 and neither replay call reaches
        // Everyplay.
        Assert.Equal(new Vector3(1200f, -250f, 0f), Play.Obj("replayButton").transform.localPosition);
        Assert.Equal(plays, Everyplay.PlayCount);
        Assert.Equal(shows, Everyplay.ShowCount);
        Play.Wait(5f);
        Assert.False(Everyplay.IsRecording());
    }

    [Fact]
    public void AnOnlineMatchIsNotRecorded()
    {
        Play.Launch();
        StartMatch();
        // Going back to the menu stops the recording of the offline match.
        Play.Main.returnMenuinGame();
        Assert.False(Everyplay.IsRecording());

        PlayerPrefs.SetInt("isMultiplayer_", 1);
        PlayerPrefs.SetInt("currentSide", 0);
        Play.Menu.onePlayergo();
        // An online match starts in replay mode but is still not recorded.
        Assert.True(Play.Main.replayMode);
        Assert.False(Everyplay.IsRecording());
    }

    [Fact]
    public void SlowDeviceCheckTurnsReplaysOffForGood()
    {
        Play.Launch();
        StartMatch();
        Assert.True(Everyplay.IsRecording());
        // 110 frames of 1/30 second are about 3.7 simulated seconds at 30 frames per second. That
        // is enough for the check to stop recording and save both preferences.
        for (int i = 0; i < 110; i++)
        {
            Host.Frame(1f / 30f);
        }
        Assert.False(Everyplay.IsRecording());
        Assert.Equal(0, PlayerPrefs.GetInt("replaysToggleStatus"));
        Assert.Equal(1, PlayerPrefs.GetInt("EVERYPLAYFULLCLOSE"));

        // PlayerPrefs survive the relaunch. The settings menu then hides the replays button, and
        // turning the toggle back on still leaves the replay button at x 1200 after a goal.
        Play.Relaunch();
        Play.Wait(0.2f);
        Play.Main.settingsMenuIn();
        Assert.False(Play.Shown("everyplayOpenButtoninSetMenu"));
        Play.Main.replaysToggleFunction();
        Play.Main.settingsMenuOut();
        StartMatch();
        Play.Contact("Top", "BlueGoalTrigger", ContactKind.TriggerEnter);
        Play.Wait(2f);
        Assert.Equal(new Vector3(1200f, -250f, 0f), Play.Obj("replayButton").transform.localPosition);
        Play.NoErrors();
    }

    [Fact]
    public void SlowDeviceCheckChangesNothingAtFullSpeedOrWithReplaysOff()
    {
        Play.Launch();
        StartMatch();
        // At Play.Wait's frame rate, 3.5 seconds into the match, recording is still running and
        // the toggle is still 1.
        Play.Wait(3.5f);
        Assert.True(Everyplay.IsRecording());
        Assert.Equal(1, PlayerPrefs.GetInt("replaysToggleStatus"));

        Play.Relaunch();
        Play.Wait(0.2f);
        Play.Main.settingsMenuIn();
        Play.Main.replaysToggleFunction();
        Play.Main.settingsMenuOut();
        StartMatch();
        // The same 30-frames-per-second run with replays off must not set EVERYPLAYFULLCLOSE.
        for (int i = 0; i < 110; i++)
        {
            Host.Frame(1f / 30f);
        }
        Assert.Equal(0, PlayerPrefs.GetInt("EVERYPLAYFULLCLOSE"));
    }

    /// <summary>A one-player match from the menu, once the launch has applied the saved settings.</summary>
    private static void StartMatch()
    {
        Play.Wait(0.2f);
        Play.Menu.onePlayerStart();
        Play.Menu.readyToGoMatchSettingsScreen();
        Play.Menu.StartAfterMatchSettings();
        Play.Wait(0.5f);
    }

    /// <summary>The ball in a basket, then the goal's slow motion and the next round.</summary>
    private static void Goal(string basket)
    {
        Play.Contact("Top", basket, ContactKind.TriggerEnter);
        Play.Wait(7f);
    }

    /// <summary>The id adsManager will build its next interstitial with.</summary>
    private static string AdId()
    {
        // GetField returns null if the private field is renamed, which makes GetValue throw a
        // NullReferenceException.
        FieldInfo id = typeof(adsManager).GetField("INTERSTITIAL_ID", BindingFlags.NonPublic | BindingFlags.Instance);
        return (string)id.GetValue(Play.Get<adsManager>("PluginDeposu"));
    }

    /// <summary>Launches on that platform with the ad-code request answered by a server of the test's
    /// own that replies body (the stand-in server answers status 1 to both devices the game sends),
    /// and runs frames until handled(what the game printed) holds.</summary>
    private static void LaunchWithAdServer(string body, RuntimePlatform platform, Func<string, bool> handled)
    {
        // Port 0 lets the system pick a free port. The chosen port is read back from LocalEndpoint
        // when WWW_SERVER is set.
        TcpListener server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        // The loop answers every connection, one at a time, with the same reply. It runs until
        // server.Stop in the finally block.
        Task.Run(async () =>
        {
            while (true)
            {
                using (TcpClient client = await server.AcceptTcpClientAsync())
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    // This reads request lines up to the blank line that ends the headers. Any
                    // request body is ignored.
                    while (!string.IsNullOrEmpty(await reader.ReadLineAsync()))
                    {
                    }
                    // Content-Length uses body.Length as the byte count, which holds because ASCII
                    // encodes one byte per character.
                    await stream.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n" + body));
                }
            }
        });
        // The old WWW_SERVER value and console writer are saved so the finally block can restore
        // them for later tests.
        string wwwServer = Environment.GetEnvironmentVariable("WWW_SERVER");
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        try
        {
            Environment.SetEnvironmentVariable("WWW_SERVER", "http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port);
            // Console output goes to log so that handled can see what the game printed.
            Console.SetOut(log);
            Play.Launch();
            // The platform is set between Launch and Relaunch, so the relaunched game, and its
            // ad-code request, run on that platform.
            Host.Platform = platform;
            Play.Relaunch();
            Play.Until(() => handled(log.ToString()));
        }
        finally
        {
            Console.SetOut(console);
            server.Stop();
            Environment.SetEnvironmentVariable("WWW_SERVER", wwwServer);
        }
    }
}
