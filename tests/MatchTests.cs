/*
 * Plays whole offline matches from the main menu and checks what the player sees: scores, banners,
 * time scale, kick-off positions, coins paid and interstitial ads shown. Each test launches the
 * game, starts a mode through StartFromMenu, then drives it with simulated contacts, button calls,
 * key presses and waits of game time. Goals and outs come from Ball, which contacts the object
 * named Top with a trigger and then waits. Jumps reads how many presses a player has received from
 * its vertical velocity, so Land is called first. Every test ends with Play.NoErrors, so any error
 * logged during the match fails the test.
 */
using System;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

/// <summary>Matches started from the menu as a player does, run through the game's own scripts; goals
/// and outs are the ball entering a basket's goal trigger or an out zone, as the physics reports it.</summary>
public class MatchTests
{
    /// <summary>
    /// Looked up through Play on every use rather than cached, so each call goes to whatever
    /// control panel is in the scene at that moment.
    /// </summary>
    private static PlayerButtonControls Controls { get { return Play.Get<PlayerButtonControls>("ControlButtonsPanel"); } }

    /// <summary>A fresh launch; the player closes the daily reward panel that the first launch opens.</summary>
    private static void Launch()
    {
        Play.Launch();
        // Later menu calls run with this panel already closed, so no test has to deal with it.
        Play.Menu.closeDailyFull();
        Play.Wait(0.5f);
    }

    /// <summary>Opens the mode's customise screen from the menu, then the match settings, then starts.</summary>
    private static void StartFromMenu(Action<MainMenuScript> mode)
    {
        // The delegate picks the mode, such as onePlayerStart, twoPlayerStart or
        // cpuvscpuPlayerStart. The match settings screen and the start button are always used in
        // that order after it.
        mode(Play.Menu);
        Play.Menu.readyToGoMatchSettingsScreen();
        Play.Wait(0.5f);
        Play.Menu.StartAfterMatchSettings();
        Play.Wait(0.5f);
    }

    /// <summary>The ball enters a goal trigger or out zone; then the banner, slow motion and restart play out.</summary>
    private static void Ball(string trigger, float wait = 7f)
    {
        // The object named Top is what every goal and out contact uses as the ball. The other
        // contacts here use player objects instead.
        Play.Contact("Top", trigger, ContactKind.TriggerEnter);
        // The default of 7 s covers the goal banner, the slow motion and the restart, so the next
        // goal can count. Callers pass a shorter wait to inspect the banner while it is still up.
        Play.Wait(wait);
    }

    /// <summary>The goals that end a match of five.</summary>
    private static void FiveGoals(string trigger)
    {
        // Five goals at 7 s each, with no check between them. The match tests treat the fifth goal
        // as the end of the match.
        for (int goal = 0; goal < 5; goal++)
        {
            Ball(trigger);
        }
    }

    /// <summary>Every player's feet touch the floor, as the physics reports once they land.</summary>
    private static void Land()
    {
        foreach (string player in new[] { "BluePlayer1", "BluePlayer2", "RedPlayer1", "RedPlayer2" })
        {
            // TriggerStay on both feet of all four players against Floor. The tests call this
            // before counting jumps or pressing buttons.
            Host.Contact(Play.Child(player, "LeftFoot"), Play.Obj("Floor"), ContactKind.TriggerStay);
            Host.Contact(Play.Child(player, "RightFoot"), Play.Obj("Floor"), ContactKind.TriggerStay);
        }
    }

    /// <summary>How many jumps the player has made: each adds ziplama_factor over one physics step.</summary>
    private static int Jumps(string player)
    {
        // One jump is worth ziplama_factor times 0.02 of vertical velocity. For example, with a
        // factor of 300 one jump is 6, and a velocity of 12 counts as 2.
        float oneJump = Play.Get<PlayerController>(player).ziplama_factor * 0.02f;
        // Rounding absorbs small drift in the velocity. The result is only meaningful while
        // nothing else has changed the player's vertical velocity.
        return (int)Math.Round(Play.Get<Rigidbody2D>(player).velocity.y / oneJump);
    }

    private static float Alpha(string name)
    {
        return Play.Get<UIWidget>(name).alpha;
    }

    private static float X(string name)
    {
        return Play.Obj(name).transform.position.x;
    }

    [Fact]
    public void OnePlayerAgainstTheCpu()
    {
        Launch();
        StartFromMenu(m => m.onePlayerStart());
        Assert.Equal("YOU", Play.Text("playerinfo_Red"));
        Assert.Equal("CPU", Play.Text("playerinfo_Blue"));
        Land();

        Play.Wait(6f);
        // This is a lower bound because the CPU keeps pressing for the whole 6 s. The exact count
        // depends on its timing.
        Assert.True(Jumps("BluePlayer1") >= 2, "the CPU presses, releases and presses blue's button again");
        Assert.Equal(0, Jumps("RedPlayer1"));

        // Hold, release, hold gives two jumps, and both red players get them. This shows that one
        // red button drives the whole team.
        Controls.twoplayersRed_onebuttonmodeKickHold();
        Controls.twoplayersRed_onebuttonmodeKickRelease();
        Controls.twoplayersRed_onebuttonmodeKickHold();
        Assert.Equal(2, Jumps("RedPlayer1"));
        Assert.Equal(2, Jumps("RedPlayer2"));

        // Contact with the red player's head. After one 0.02 s step, the last-hit label names red.
        Host.Contact(Play.Obj("Top"), Play.Child("RedPlayer1", "Head"), ContactKind.CollisionEnter);
        Play.Wait(0.02f);
        Assert.Equal("LAST HIT ? red", Play.Text("lastHitLogObj"));
        Play.NoErrors();
    }

    [Fact]
    public void GoalsScoreShowTheBannerInSlowMotionAndRestartFromTheOtherSide()
    {
        Launch();
        StartFromMenu(m => m.onePlayerStart());

        Ball("BlueGoalTrigger", 0.5f);
        Assert.Equal("1", Play.Text("RedScore"));
        Assert.Equal("redGoal", Play.Get<UISprite>("goalSprite").spriteName);
        // Half a second after the goal, the banner is fully shown and time runs at a quarter of
        // its normal speed.
        Assert.Equal(1f, Alpha("GoalPanel"));
        Assert.Equal(0.25f, Time.timeScale);
        Assert.Contains("effectSourceBall:basket_", Host.Played);
        Play.Wait(6.5f);
        // 0.5 s plus 6.5 s, which is 7 s after the goal: the banner is gone and normal speed is
        // back.
        Assert.Equal(0f, Alpha("GoalPanel"));
        Assert.Equal(1f, Time.timeScale);
        // After red scores, the ball restarts 1.8 units to the right of the first blue player, on
        // the side that conceded. The comparison is to 3 decimal places.
        Assert.Equal(X("BluePlayer1") + 1.8f, X("Top"), 3);

        Ball("RedGoalTrigger", 0.5f);
        Assert.Equal("1", Play.Text("BlueScore"));
        Assert.Equal("1", Play.Text("RedScore"));
        Assert.Equal("blueGoal", Play.Get<UISprite>("goalSprite").spriteName);
        Play.Wait(6.5f);
        // After blue scores, the ball restarts 1.26 units to the left of the first red player.
        Assert.Equal(X("RedPlayer1") - 1.26f, X("Top"), 3);
        Play.NoErrors();
    }

    [Fact]
    public void FifthGoalEndsTheMatchAndPaysTheWinningPlayer()
    {
        Launch();
        StartFromMenu(m => m.onePlayerStart());
        // The ad count is read after the match starts, so only the ads shown during this match are
        // counted.
        int ads = InterstitialAd.ShownCount;

        FiveGoals("BlueGoalTrigger");
        Assert.True(Play.Shown("EndGamePanel"));
        Assert.Equal(1f, Alpha("EndGamePanel"));
        // Checked to 2 decimal places, so any small difference left in the panel's movement is
        // ignored.
        Assert.Equal(178f, Play.Obj("RedWins").transform.localPosition.y, 2);
        Assert.Equal("5", Play.Text("RedScoreEnd"));
        // A red win in one-player mode pays 50 coins. CpuWinEndsTheMatchWithoutCoins shows that a
        // CPU win pays nothing.
        Assert.Equal(50, PlayerPrefs.GetInt("currentGold_"));
        Assert.Equal(ads + 1, InterstitialAd.ShownCount);
        Play.NoErrors();
    }

    [Fact]
    public void EndlessModeRunsTo500WithAnAdEverySeventhGoal()
    {
        Launch();
        // The endless toggle is set from the settings menu before the match starts. Otherwise a
        // match would end at the fifth goal.
        Play.Main.settingsMenuIn();
        Play.Main.endlessToggleFunction();
        Play.Main.settingsMenuOut();
        StartFromMenu(m => m.onePlayerStart());
        int ads = InterstitialAd.ShownCount;

        for (int goal = 1; goal <= 500; goal++)
        {
            Play.Contact("Top", "BlueGoalTrigger", ContactKind.TriggerEnter);
            // Frames of a second: the goal's slow motion and the 2.3 s goal window pass in nine.
            for (int frame = 0; frame < 9; frame++)
            {
                Host.Frame(1f);
            }
            Assert.Equal(goal.ToString(), Play.Text("RedScore"));
            // The end panel must stay hidden for goals 1 to 499 and appear only on goal 500.
            Assert.Equal(goal == 500, Play.Shown("EndGamePanel"));
            if (goal == 7)
            {
                Assert.Equal(ads + 1, InterstitialAd.ShownCount);
            }
        }
        // Integer division 500 / 7 gives 71, one ad for each of goals 7, 14 and so on up to 497.
        // The test expects one more ad on top of that.
        Assert.Equal(ads + 500 / 7 + 1, InterstitialAd.ShownCount);
        Play.NoErrors();
    }

    [Fact]
    public void OutShowsTheBannerAndRestartsFromThatSide()
    {
        Launch();
        StartFromMenu(m => m.onePlayerStart());

        // Out zones do not score. The banner is shorter than the goal banner: it is gone 0.5 s
        // plus 3.5 s after the out.
        Ball("BlueAutZone", 0.5f);
        Assert.Equal("blueAut", Play.Get<UISprite>("autSprite").spriteName);
        Assert.Equal(1f, Alpha("AutPanel"));
        Play.Wait(3.5f);
        Assert.Equal(0f, Alpha("AutPanel"));
        // After an out in the blue zone, the ball restarts on blue's side, at the same offset used
        // after a red goal.
        Assert.Equal(X("BluePlayer1") + 1.8f, X("Top"), 3);

        Ball("RedAutZone", 3.5f);
        Assert.Equal("redAut", Play.Get<UISprite>("autSprite").spriteName);
        Assert.Equal(X("RedPlayer1") - 1.26f, X("Top"), 3);
        Assert.Equal("0", Play.Text("RedScore"));
        Assert.Equal("0", Play.Text("BlueScore"));
        Play.NoErrors();
    }

    [Fact]
    public void TwoPlayersPressBothSidesWithoutTheCpu()
    {
        Launch();
        StartFromMenu(m => m.twoPlayerStart());
        Assert.Equal("RED TEAM", Play.Text("playerinfo_Red"));
        Assert.Equal("BLUE TEAM", Play.Text("playerinfo_Blue"));
        Land();

        Play.Wait(6f);
        // With two human players, nothing presses either button during the 6 s, unlike the
        // one-player test.
        Assert.Equal(0, Jumps("BluePlayer1"));
        Assert.Equal(0, Jumps("RedPlayer1"));

        Controls.twoplayersBlue_onebuttonmodeKickHold();
        Controls.twoplayersRed_onebuttonmodeKickHold();
        // A single hold gives exactly one jump on each side, and the second players of each team
        // move as well.
        Assert.Equal(1, Jumps("BluePlayer2"));
        Assert.Equal(1, Jumps("RedPlayer2"));

        Ball("RedGoalTrigger");
        Assert.Equal("1", Play.Text("BlueScore"));
        Play.NoErrors();
    }

    [Fact]
    public void CpuAgainstCpuPressesBothSides()
    {
        Launch();
        StartFromMenu(m => m.cpuvscpuPlayerStart());
        Assert.Equal("CPU", Play.Text("playerinfo_Red"));
        Assert.Equal("CPU", Play.Text("playerinfo_Blue"));
        Land();

        Play.Wait(7f);
        Assert.True(Jumps("BluePlayer1") >= 2, "the CPU presses blue's button again and again");
        Assert.True(Jumps("RedPlayer1") >= 2, "the CPU presses red's button again and again");
        Play.NoErrors();
    }

    [Fact]
    public void PenaltyModeFromTheMenu()
    {
        Launch();
        Play.Menu.penaltyMode();
        Play.Wait(0.5f);
        Assert.Equal(0f, Alpha("MainMenuButtonsPanel"));
        // Penalty mode replaces the main menu buttons with its own panel instead of going through
        // StartFromMenu.
        Assert.Equal(1f, Alpha("penaltyMode_oneButtonMode"));

        Play.Key(KeyCode.Escape);
        Play.Wait(0.5f);
        // The first Escape pauses the game and hides the penalty panel. The second Escape shows
        // the panel again.
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal(0f, Alpha("penaltyMode_oneButtonMode"));
        Play.Key(KeyCode.Escape);
        Play.Wait(0.5f);
        Assert.Equal(1f, Alpha("penaltyMode_oneButtonMode"));

        Play.Main.stopFunction();
        Play.Main.returnMenuinGame();
        // 0.6 s here, like the other returns to the menu, instead of the 0.5 s used elsewhere.
        Play.Wait(0.6f);
        Assert.Equal(1f, Alpha("MainMenuButtonsPanel"));
        Assert.Equal(0f, Alpha("penaltyMode_oneButtonMode"));
        Play.NoErrors();
    }

    [Fact]
    public void PauseAndResumeRestoreTheTimeScale()
    {
        Launch();
        StartFromMenu(m => m.onePlayerStart());

        Play.Main.stopFunction();
        Play.Wait(0.5f);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(Play.Shown("InGamePanel"));
        Assert.Equal(1f, Alpha("InGamePanel"));
        // The resume button's local height is checked exactly, with no tolerance.
        Assert.Equal(97f, Play.Obj("resumeButton").transform.localPosition.y);

        Play.Main.contiuneFunction();
        Play.Wait(0.5f);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Play.Shown("InGamePanel"));

        Play.Key(KeyCode.Escape);
        // These are checked right after the key press, without a Wait. Escape alone switches
        // between a time scale of 0 and 1.
        Assert.Equal(0f, Time.timeScale);
        Play.Key(KeyCode.Escape);
        Assert.Equal(1f, Time.timeScale);
        Play.NoErrors();
    }

    [Fact]
    public void QuitToTheMenuResetsScoresAndLabels()
    {
        Launch();
        StartFromMenu(m => m.onePlayerStart());
        Ball("BlueGoalTrigger");
        // Read after the goal, so the extra ad checked below comes from going back to the menu.
        int ads = InterstitialAd.ShownCount;

        Play.Main.stopFunction();
        Play.Main.returnMenuinGame();
        Play.Wait(0.6f);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Play.Shown("InGamePanel"));
        Assert.Equal(1f, Alpha("MainMenuButtonsPanel"));
        Assert.Equal("0", Play.Text("RedScore"));
        // Going back to the menu clears the player labels, which the match had set to YOU and CPU.
        Assert.Equal("", Play.Text("playerinfo_Red"));
        Assert.Equal("", Play.Text("playerinfo_Blue"));
        Assert.Equal(ads + 1, InterstitialAd.ShownCount);
        // The object BluePota ends at a world height of exactly 240 after the return.
        Assert.Equal(240f, Play.Obj("BluePota").transform.position.y);
        Play.NoErrors();
    }

    [Fact]
    public void QuittingWhileTheCpuHoldsBluesKickOffLeavesTheButtonReleased()
    {
        Launch();
        StartFromMenu(m => m.onePlayerStart());
        // A red goal: blue kicks off, and 8.7 s on the CPU holds blue's button for 1 s.
        Ball("BlueGoalTrigger", 9f);
        Play.Main.returnMenuinGame();
        Play.Wait(2f);
        Land();
        int jumps = Jumps("BluePlayer1");
        Controls.twoplayersBlue_onebuttonmodeKickHold();
        // A new hold must add exactly one jump. That only happens if the button the CPU was
        // holding was released when the match was left.
        Assert.Equal(jumps + 1, Jumps("BluePlayer1"));
        Play.NoErrors();
    }

    [Fact]
    public void RematchInGameStartsFromZero()
    {
        Launch();
        StartFromMenu(m => m.onePlayerStart());
        Ball("BlueGoalTrigger");

        Play.Main.stopFunction();
        Play.Main.rematchButtonFunction_InGame();
        Play.Wait(0.5f);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Play.Shown("InGamePanel"));
        Assert.Equal("0", Play.Text("RedScore"));
        Assert.Equal("YOU", Play.Text("playerinfo_Red"));
        // A rematch restarts with the ball on the red side, at the same offset used after a blue
        // goal.
        Assert.Equal(X("RedPlayer1") - 1.26f, X("Top"), 3);
        Play.NoErrors();
    }

    [Fact]
    public void RematchAfterAWinStartsANewMatch()
    {
        Launch();
        StartFromMenu(m => m.onePlayerStart());
        // The rematch is requested from the end panel that five red goals bring up.
        FiveGoals("BlueGoalTrigger");

        Play.Main.rematchButtonFunction_EndGame();
        Play.Wait(0.5f);
        Assert.False(Play.Shown("EndGamePanel"));
        Assert.Equal("0", Play.Text("RedScore"));
        Ball("BlueGoalTrigger");
        Assert.Equal("1", Play.Text("RedScore"));
        Play.NoErrors();
    }

    [Fact]
    public void BackToTheMenuAfterAWin()
    {
        Launch();
        StartFromMenu(m => m.onePlayerStart());
        FiveGoals("BlueGoalTrigger");

        // The coins from the win are still there after going back to the menu.
        Play.Main.whoWins_OutFunction();
        Play.Wait(0.6f);
        Assert.Equal(0f, Alpha("EndGamePanel"));
        Assert.Equal(1f, Alpha("MainMenuButtonsPanel"));
        Assert.Equal("0", Play.Text("RedScore"));
        Assert.Equal("", Play.Text("playerinfo_Red"));
        Assert.Equal(50, PlayerPrefs.GetInt("currentGold_"));
        Play.NoErrors();
    }

    [Fact]
    public void CpuWinEndsTheMatchWithoutCoins()
    {
        Launch();
        StartFromMenu(m => m.onePlayerStart());
        int ads = InterstitialAd.ShownCount;

        FiveGoals("RedGoalTrigger");
        Assert.Equal(178f, Play.Obj("BlueWins").transform.localPosition.y, 2);
        // The red banner stays at 700 while the blue banner moves to 178.
        Assert.Equal(700f, Play.Obj("RedWins").transform.localPosition.y);
        Assert.Equal(0, PlayerPrefs.GetInt("currentGold_"));
        Assert.Equal(ads + 1, InterstitialAd.ShownCount);
        Play.NoErrors();
    }

    [Fact]
    public void GoalCountsOnlyTheBallAndNotWhileCanGoalIsFalse()
    {
        Launch();
        StartFromMenu(m => m.onePlayerStart());

        // A player entering the goal trigger does not score. Only contacts from Top count.
        Play.Contact("RedPlayer1", "BlueGoalTrigger", ContactKind.TriggerEnter);
        Assert.Equal("0", Play.Text("RedScore"));

        // After 1 s, canGoal is still false, inside the window that opens after a goal.
        Ball("BlueGoalTrigger", 1f);
        Assert.False(Play.Main.canGoal);
        // Both the extra goal 0.02 s later and the red-side goal 7 s later are ignored. The scores
        // stay at 1 and 0.
        Ball("BlueGoalTrigger", 0.02f);
        Ball("RedGoalTrigger", 7f);
        Assert.Equal("1", Play.Text("RedScore"));
        Assert.Equal("0", Play.Text("BlueScore"));

        // Once the window has passed, a goal counts again.
        Ball("RedGoalTrigger");
        Assert.Equal("1", Play.Text("BlueScore"));
        Play.NoErrors();
    }

    [Fact]
    public void OutIsNotCountedWhileCanAutTrigIsFalse()
    {
        Launch();
        StartFromMenu(m => m.onePlayerStart());

        Ball("BlueAutZone", 1f);
        // canAutTrig is still false 1 s after an out, so the red-zone out that follows is ignored.
        Assert.False(Play.Main.canAutTrig);
        Ball("RedAutZone", 3f);
        // The banner and the restart position still belong to the first, blue-side out.
        Assert.Equal("blueAut", Play.Get<UISprite>("autSprite").spriteName);
        Assert.Equal(X("BluePlayer1") + 1.8f, X("Top"), 3);
        Play.NoErrors();
    }

    [Fact]
    public void EscapeDoesNotPauseWhileTheGoalBannerIsUp()
    {
        Launch();
        StartFromMenu(m => m.onePlayerStart());

        Ball("BlueGoalTrigger", 1f);
        // Escape during the goal banner does not pause: the time scale stays at the slow-motion
        // 0.25 and the pause panel never appears.
        Play.Key(KeyCode.Escape);
        Assert.Equal(0.25f, Time.timeScale);
        Play.Wait(6f);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Play.Shown("InGamePanel"));
        Play.NoErrors();
    }
}
