/*
 * Checks the main menu's start-up work through MainScript (Play.Main) and the menu object
 * (Play.Menu). It covers what a first launch shows and saves, how saved PlayerPrefs are applied on
 * a later launch, the settings toggles, the daily reward and the Escape-driven quit countdown.
 * Toggles and ToggleKeys are parallel arrays, so index i pairs a toggle sprite with the key its
 * state is saved under. States are read from widget alpha, AudioSource.enabled and MainScript's
 * fields.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The start: launching, the settings, the daily reward and quitting, from the main menu.</summary>
public class StartTests
{
    static readonly string[] Toggles = { "musicToggleSprite", "effectsToggleSprite", "replaysToggleSprite", "twoButtonsToggleSprite", "endlessToggleSprite" };
    static readonly string[] ToggleKeys = { "musicToggleStatus", "effectToggleStatus", "replaysToggleStatus", "twoButtonsToggleStatus", "endlessToggleStatus" };

    /// <summary>
    /// A widget's alpha is taken as its shown state: 1 means shown, 0 means hidden or faded out.
    /// </summary>
    static float Alpha(string name)
    {
        return Play.Get<UIWidget>(name).alpha;
    }

    /// <summary>
    /// A sound counts as on when its AudioSource component is enabled.
    /// </summary>
    static bool Sound(string name)
    {
        return Play.Get<AudioSource>(name).enabled;
    }

    /// <summary>A launch after the first one: what the first saved, no daily reward panel.</summary>
    static void LaunchAgain()
    {
        // The first Play.Launch saves the first-start state, and Launch(false) then starts again
        // keeping it. The 0.4 s wait lets start-up run before anything is checked.
        Play.Launch();
        Play.Wait(0.2f);
        Play.Launch(false);
        Play.Wait(0.4f);
    }

    [Fact]
    public void LaunchRunsAMinuteOpensTheDailyRewardTheFirstTimeAndTurnsTheCoins()
    {
        Play.Launch();
        Assert.True(Play.Shown("dailyRewPanel"));
        // The coin sprites change over time: goldSprite1 shows gold1 at 0.05 s, and goldSprite7
        // shows gold2 0.1 s later.
        Play.Wait(0.05f);
        Assert.Equal("gold1", Play.Get<UISprite>("goldSprite1").spriteName);
        Play.Wait(0.1f);
        Assert.Equal("gold2", Play.Get<UISprite>("goldSprite7").spriteName);

        // A minute of running must log no errors. Launch(false) then shows the panel opens only on
        // the first launch.
        Play.Wait(60f);
        Play.NoErrors();

        Play.Launch(false);
        Play.Wait(0.5f);
        Assert.False(Play.Shown("dailyRewPanel"));
        Play.NoErrors();
    }

    [Fact]
    public void LaunchAppliesTheSavedSettings()
    {
        PlayerPrefs.DeleteAll();
        // Going by the checks here and below, music and effect 1 mean muted, replays 0 hides
        // everyPlayOpenButton, twoButtons 0 goes with oneButtonMode false and endless 1 with
        // goalThreshold 500. The same digit does not mean the same state for every key.
        PlayerPrefs.SetInt("firstStartStatus", 1);
        PlayerPrefs.SetInt("musicToggleStatus", 1);
        PlayerPrefs.SetInt("effectToggleStatus", 1);
        PlayerPrefs.SetInt("replaysToggleStatus", 0);
        PlayerPrefs.SetInt("twoButtonsToggleStatus", 0);
        PlayerPrefs.SetInt("endlessToggleStatus", 1);
        Play.Launch(false);
        Play.Wait(0.3f);

        Assert.False(Sound("musicSource"));
        Assert.False(Sound("effectSource"));
        Assert.False(Sound("effectSourceBall"));
        Assert.Equal(new[] { 0f, 0f, 0f, 1f, 1f }, Toggles.Select(Alpha));
        Assert.Equal(0f, Alpha("everyPlayOpenButton"));
        Assert.False(Play.Main.oneButtonMode);
        Assert.Equal(500, Play.Main.goalThreshold);
    }

    [Fact]
    public void LaunchTheFirstTimeHasSoundReplaysOneButtonAndFiveGoals()
    {
        Play.Launch();
        Play.Wait(0.3f);

        Assert.True(Sound("musicSource"));
        Assert.True(Sound("effectSource"));
        Assert.Equal(new[] { 1f, 1f, 1f, 0f, 0f }, Toggles.Select(Alpha));
        Assert.Equal(1, PlayerPrefs.GetInt("replaysToggleStatus"));
        Assert.Equal(1f, Alpha("everyPlayOpenButton"));
        Assert.True(Play.Main.oneButtonMode);
        Assert.Equal(5, Play.Main.goalThreshold);
        Assert.False(Play.Shown("inProgressTournament4"));
    }

    [Fact]
    public void LaunchMarksTheCupOfATournamentInProgress()
    {
        PlayerPrefs.DeleteAll();
        // With tournament 2 in progress, the expected markers are the second and fourth. cup2
        // keeps its collider while cup1's is off, and cup3 is dimmed to 0.3.
        PlayerPrefs.SetInt("is_in_tournament", 1);
        PlayerPrefs.SetInt("whichTournament", 2);
        Play.Launch(false);
        Play.Wait(0.2f);

        Assert.Equal(new[] { false, true, false, true }, Enumerable.Range(1, 4).Select(i => Play.Shown("inProgressTournament" + i)));
        Assert.True(Play.Get<BoxCollider>("cup2").enabled);
        Assert.False(Play.Get<BoxCollider>("cup1").enabled);
        Assert.Equal(0.3f, Play.Get<UISprite>("cup3").alpha, 3);
    }

    [Fact]
    public void SettingsTogglesFlipAndSaveAndTheReloadShowsThem()
    {
        LaunchAgain();
        MainScript m = Play.Main;
        m.settingsMenuIn();
        Play.Wait(0.2f);
        Assert.True(Play.Shown("SettingsPanel"));
        Assert.Equal(1f, Alpha("SettingsPanel"));

        // Flipping each toggle once from the first-launch state saves 1, 1, 0, 0, 1 in ToggleKeys
        // order.
        m.musicToggleFunction();
        m.effectToggleFunction();
        m.replaysToggleFunction();
        m.twoButtonsToggleFunction();
        m.endlessToggleFunction();
        Play.Wait(0.2f);
        Assert.Equal(new[] { 0f, 0f, 0f, 1f, 1f }, Toggles.Select(Alpha));
        Assert.False(Sound("musicSource"));
        Assert.False(Sound("effectSourceBall"));
        Assert.Equal(0f, Alpha("everyPlayOpenButton"));
        Assert.False(m.oneButtonMode);
        Assert.Equal(500, m.goalThreshold);
        Assert.Equal(new[] { 1, 1, 0, 0, 1 }, ToggleKeys.Select(k => PlayerPrefs.GetInt(k)));

        Play.Key(KeyCode.Escape);
        Play.Wait(0.4f);
        Assert.False(Play.Shown("SettingsPanel"));

        // Reloading scene 0 builds a new MainScript, as NotSame proves, and that new one must read
        // the saved toggles back.
        Application.LoadLevel(0);
        Host.Frame(0.02f);
        Play.Wait(0.3f);
        Assert.NotSame(m, Play.Main);
        Assert.False(Sound("musicSource"));
        Assert.False(Sound("effectSource"));
        Assert.Equal(new[] { 0f, 0f, 0f, 1f, 1f }, Toggles.Select(Alpha));
        Assert.False(Play.Main.oneButtonMode);
        Assert.Equal(500, Play.Main.goalThreshold);
        Play.NoErrors();
    }

    [Fact]
    public void SettingsASecondTapTurnsEachToggleBack()
    {
        LaunchAgain();
        MainScript m = Play.Main;
        m.settingsMenuIn();
        // Two passes return every toggle to its first-launch state, and the keys are saved as 0,
        // 0, 1, 1, 0, so each tap writes its value.
        for (int i = 0; i < 2; i++)
        {
            m.musicToggleFunction();
            m.effectToggleFunction();
            m.replaysToggleFunction();
            m.twoButtonsToggleFunction();
            m.endlessToggleFunction();
            Play.Wait(0.2f);
        }

        Assert.Equal(new[] { 1f, 1f, 1f, 0f, 0f }, Toggles.Select(Alpha));
        Assert.True(Sound("musicSource"));
        Assert.True(Sound("effectSource"));
        Assert.True(Sound("effectSourceBall"));
        Assert.Equal(1f, Alpha("everyPlayOpenButton"));
        Assert.True(m.oneButtonMode);
        Assert.Equal(5, m.goalThreshold);
        Assert.Equal(new[] { 0, 0, 1, 1, 0 }, ToggleKeys.Select(k => PlayerPrefs.GetInt(k)));
    }

    [Fact]
    public void DailyRewardClaimAddsTheCoinsShowsThemAndClosesThePanel()
    {
        Play.Launch();
        // After 3 s the saved coins equal Scene.DailyReward, all six goldBarLabel texts show it
        // and the panel has closed. The message wraps the amount in NGUI colour tags.
        Play.Menu.claim(Scene.DailyReward);
        Play.Wait(3f);

        Assert.Equal(Scene.DailyReward, PlayerPrefs.GetInt("currentGold_"));
        Assert.All(Enumerable.Range(1, 6), i => Assert.Equal(Scene.DailyReward.ToString(), Play.Text("goldBarLabel" + i)));
        Assert.Equal("YOU GOT [FFff00]100 [-]COINS!!!", Play.Text("dailyrewLabelAmounthtext1"));
        Assert.False(Play.Shown("dailyRewPanel"));
        Play.NoErrors();

        Play.Launch(false);
        Assert.False(Play.Shown("dailyRewPanel"));
        Assert.All(Enumerable.Range(1, 6), i => Assert.Equal(Scene.DailyReward.ToString(), Play.Text("goldBarLabel" + i)));
        Play.NoErrors();
    }

    [Fact]
    public void DailyRewardEscapeClosesThePanelOnlyWhileClosable()
    {
        Play.Launch();
        // Half a second after claiming, Escape leaves the panel open. Without a claim, Escape
        // closes it and adds no coins.
        Play.Menu.claim(Scene.DailyReward);
        Play.Wait(0.5f);
        Play.Key(KeyCode.Escape);
        Play.Wait(0.4f);
        Assert.True(Play.Shown("dailyRewPanel"));

        Play.Launch();
        Play.Key(KeyCode.Escape);
        Play.Wait(0.4f);
        Assert.False(Play.Shown("dailyRewPanel"));
        Assert.Equal(0, PlayerPrefs.GetInt("currentGold_"));
    }

    [Fact]
    public void QuitEscapeStartsTheCountdownAndASecondEscapeQuits()
    {
        LaunchAgain();
        // The countdown starts at 3 (see the next check) and reads 2 at 1.5 s. A second Escape
        // within it requests quit.
        Play.Key(KeyCode.Escape);
        Play.Wait(1.5f);
        Assert.Equal(1f, Alpha("quitPanel"));
        Assert.Equal("2", Play.Text("quittimercounter"));
        Assert.False(Host.QuitRequested);

        Play.Key(KeyCode.Escape);
        Assert.True(Host.QuitRequested);
    }

    [Fact]
    public void QuitCountdownRunsOutAndTheNextEscapeStartsItAgain()
    {
        LaunchAgain();
        Play.Key(KeyCode.Escape);
        // By 7 s the counter is at 0 and the panel has faded. The next Escape does not quit but
        // starts again from 3.
        Play.Wait(7f);
        Assert.Equal("0", Play.Text("quittimercounter"));
        Assert.Equal(0f, Alpha("quitPanel"));

        Play.Key(KeyCode.Escape);
        Assert.False(Host.QuitRequested);
        Assert.Equal("3", Play.Text("quittimercounter"));
    }

    [Fact]
    public void QuitAreYouSurePanelOpensAndEscapeClosesIt()
    {
        LaunchAgain();
        Play.Main.areyousureexitButtonIn();
        Play.Wait(0.4f);
        Assert.Equal(1f, Alpha("areyousureexit"));

        // Escape closes the are-you-sure panel without starting the quit countdown, so quitPanel
        // stays at 0 and no quit is requested.
        Play.Key(KeyCode.Escape);
        Play.Wait(0.4f);
        Assert.Equal(0f, Alpha("areyousureexit"));
        Assert.Equal(0f, Alpha("quitPanel"));
        Assert.False(Host.QuitRequested);
    }
}
