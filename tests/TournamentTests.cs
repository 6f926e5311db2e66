/*
 * Drives the tournament flow end to end through the Play harness by calling menu and main-screen
 * handlers directly and moving time forward with waits. Each test wipes PlayerPrefs, seeds coins
 * and save keys, launches, then checks panels, labels, coins and saved keys. PlayerPrefs is the
 * state shared across steps and across a relaunch. The helpers must run in order: launch, enter a
 * cup, pick a country, wait for the fixture, start a match, score goals, claim the reward. Fees
 * and prizes are checked as coin differences, such as 150 − 100 = 50 for the amateur cup.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Tournaments from the menu: entering, country and fixture, the two matches and their rewards, leaving.</summary>
public class TournamentTests
{
    /// <summary>A launch with these coins and saves, the daily reward already taken.</summary>
    private static void Launch(int coins, params (string key, int value)[] saves)
    {
        // Wiping first stops keys such as is_in_tournament from leaking out of an earlier test, so
        // each test starts from only the keys it seeds.
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("firstOpenforDailyRew", 1);
        PlayerPrefs.SetInt("currentGold_", coins);
        // The saves are written after the coins, so a save that uses the coins key replaces the
        // coin value. All writes come before Play.Launch, so the game starts from them.
        foreach ((string key, int value) in saves)
        {
            PlayerPrefs.SetInt(key, value);
        }
        Play.Launch(false);
        Play.Wait(0.2f);
    }

    /// <summary>Enters the amateur cup from the menu and picks Turkey; the fixture shows match 1's start button.</summary>
    private static void EnterAmateurCup()
    {
        Play.Menu.playerTournamentMode();
        Play.Main.tournament_1();
        Play.Main.pickCountry(Play.Obj("TUR"));
        // ChoosingACountry shows the start button still hidden at 0.5 s and shown by 1.1 s, so 1.1
        // s is the shortest wait after which it can be pressed.
        Play.Wait(1.1f);
    }

    /// <summary>The customise screen that a fixture start opened: ready, then start the match.</summary>
    private static void StartMatch()
    {
        Play.Wait(0.3f);
        Play.Menu.readyToGoMatchSettingsScreen();
        Play.Menu.StartAfterMatchSettings();
        Play.Wait(0.5f);
    }

    /// <summary>The ball in the left (blue) basket is red's goal, in the right one blue's; each goal is waited out
    /// (slow motion, then the goal lockout).</summary>
    private static void Goals(bool red, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Entering BlueGoalTrigger counts for red, so Goals(true, 5) makes RedScore read "5".
            // The match tests use five goals to reach a result.
            Play.Contact("Top", red ? "BlueGoalTrigger" : "RedGoalTrigger", ContactKind.TriggerEnter);
            // Five goals take 35 s of game time. A shorter wait would send the next contact during
            // the previous goal's lockout.
            Play.Wait(7f);
        }
    }

    private static int Coins { get { return PlayerPrefs.GetInt("currentGold_"); } }

    private static bool CupMarked(int cup)
    {
        // Both marks must show. Mark 4 appears with any cup in progress, and AssertEnded checks
        // that it is gone.
        return Play.Shown("inProgressTournament" + cup) && Play.Shown("inProgressTournament4");
    }

    private static bool CupOpen(string cup)
    {
        // A cup can be chosen only while its collider is enabled. After a relaunch, only the cup
        // in progress stays enabled.
        return Play.Get<BoxCollider>(cup).enabled;
    }

    /// <summary>The tournament is over: its keys cleared, the fixture and the cup marks gone, the menu back.</summary>
    private static void AssertEnded()
    {
        Assert.Equal(0, PlayerPrefs.GetInt("is_in_tournament"));
        Assert.Equal(0, PlayerPrefs.GetInt("tournamentMatchStatus"));
        Assert.False(Play.Shown("fixturPanel"));
        Assert.False(Play.Shown("inProgressTournament4"));
        Assert.False(Play.Main._1player);
        // The alpha is compared to 2 decimal places, so a fade that is almost finished still
        // passes.
        Assert.Equal(1f, Play.Get<UIWidget>("MainMenuButtonsPanel").alpha, 2);
    }

    [Fact]
    public void EnteringOpensTheScreenAsksForTheAmateurCupFirstAndTakesItsFee()
    {
        Launch(150);

        Play.Menu.playerTournamentMode();
        Assert.True(Play.Shown("chooseTournamentPanel"));
        Play.Menu.closeTournamentModeScreen();
        Play.Wait(0.4f);
        Assert.False(Play.Shown("chooseTournamentPanel"));

        Play.Menu.playerTournamentMode();
        Play.Main.tournament_2();
        // Cup 2 needs the amateur cup completed. The coins stay at 150, so the fee is only taken
        // once entry is allowed.
        Assert.True(Play.Shown("needAmateurPanel"));
        Assert.Equal(150, Coins);
        Play.Main.amateurNeedClose();
        Play.Wait(0.4f);
        Assert.False(Play.Shown("needAmateurPanel"));

        Play.Main.tournament_1();
        Play.Wait(0.2f);
        // Entering the amateur cup takes its fee of 100: 150 − 100 = 50. The gold label is updated
        // at the same moment.
        Assert.Equal(50, Coins);
        Assert.Equal("50", Play.Text("goldBarLabel1"));
        Assert.True(Play.Shown("countrypickPanel"));
        Assert.False(Play.Shown("chooseTournamentPanel"));
        Assert.True(CupMarked(1));
        Play.NoErrors();
    }

    [Fact]
    public void WithoutTheFeeEachCupOpensTheNotEnoughCoinsPanelAndTakesNothing()
    {
        // 99 is one coin below the amateur fee of 100. The two completion flags let cups 2 and 3
        // pass their unlock checks and reach the coin check, instead of stopping at the need
        // panels.
        Launch(99, ("tournament_1completed_1time", 1), ("tournament_2completed_1time", 1));
        Play.Menu.playerTournamentMode();

        foreach (System.Action enter in new System.Action[] { Play.Main.tournament_1, Play.Main.tournament_2, Play.Main.tournament_3 })
        {
            enter();
            Assert.True(Play.Shown("insuffPanel"));
            Play.Main.insuffGoldClose();
            Play.Wait(0.4f);
            Assert.False(Play.Shown("insuffPanel"));
        }
        // None of the three attempts took coins or started a tournament.
        Assert.Equal(99, Coins);
        Assert.Equal(0, PlayerPrefs.GetInt("is_in_tournament"));
        Assert.False(Play.Shown("countrypickPanel"));
        Play.NoErrors();
    }

    [Fact]
    public void TheSeniorCupWaitsForTheSecondAndTheSecondCosts300WithItsOwnPrizes()
    {
        // Only cup 1 is completed, so cup 3 is still locked while cup 2 is open.
        Launch(1000, ("tournament_1completed_1time", 1));
        Play.Menu.playerTournamentMode();

        Play.Main.tournament_3();
        Assert.True(Play.Shown("needSeniorPanel"));
        Play.Main.seniorNeedClose();
        Play.Wait(0.4f);
        Assert.False(Play.Shown("needSeniorPanel"));
        Assert.Equal(1000, Coins);

        Play.Main.tournament_2();
        // The second cup's fee is 300: 1000 − 300 = 700.
        Assert.Equal(700, Coins);
        Assert.Equal(2, PlayerPrefs.GetInt("whichTournament"));
        Assert.True(CupMarked(2));
        Play.Main.pickCountry(Play.Obj("GER"));
        Assert.Equal("600", Play.Text("champLabel"));
        Assert.Equal("300", Play.Text("runnerupLabel"));
        Play.NoErrors();
    }

    [Fact]
    public void ATournamentInProgressKeepsItsCupAtTheNextLaunchAndResumesWithoutAnotherFee()
    {
        // 900 coins pay the third cup's fee of 800 and leave 100.
        Launch(900, ("tournament_2completed_1time", 1));
        Play.Menu.playerTournamentMode();
        Play.Main.tournament_3();
        Assert.Equal(100, Coins);

        // The relaunch keeps PlayerPrefs, so the in-progress keys decide which cup stays marked
        // and open.
        Play.Relaunch();
        Play.Wait(0.2f);
        Assert.True(CupMarked(3));
        Assert.False(Play.Shown("inProgressTournament1"));
        Play.Menu.playerTournamentMode();
        Assert.False(CupOpen("cup1"));
        Assert.False(CupOpen("cup2"));
        Assert.True(CupOpen("cup3"));

        // Re-entering goes straight to country choice and charges nothing, because a tournament is
        // already saved.
        Play.Main.tournament_3();
        Assert.True(Play.Shown("countrypickPanel"));
        Play.Main.pickCountry(Play.Obj("BRA"));
        Assert.Equal("1500", Play.Text("champLabel"));
        Assert.Equal("800", Play.Text("runnerupLabel"));
        // Closing the fixture leaves the tournament saved. The next entry resumes with BRA in row
        // 1, and the coins are still 100.
        Play.Main.FixturClose();
        Play.Wait(0.5f);

        Play.Menu.playerTournamentMode();
        Play.Main.tournament_3();
        Play.Wait(1.1f);
        Assert.True(Play.Shown("fiksturStartbuttonMatch1"));
        Assert.Equal("BRA", Play.Get<UISprite>("cflag_row1").spriteName);
        Assert.Equal(100, Coins);
        Play.NoErrors();
    }

    [Fact]
    public void EscapeClosesTheCountryTheFixtureAndTheTournamentScreens()
    {
        Launch(100);
        Play.Menu.playerTournamentMode();
        Play.Main.tournament_1();
        Play.Key(KeyCode.Escape);
        Play.Wait(0.4f);
        Assert.False(Play.Shown("countrypickPanel"));

        Play.Menu.playerTournamentMode();
        Play.Main.tournament_1();
        Play.Main.pickCountry(Play.Obj("TUR"));
        Play.Wait(0.2f);
        Play.Key(KeyCode.Escape);
        Play.Wait(0.4f);
        Assert.False(Play.Shown("fixturPanel"));
        Assert.True(Play.Shown("chooseTournamentPanel"));

        Play.Key(KeyCode.Escape);
        Play.Wait(0.4f);
        Assert.False(Play.Shown("chooseTournamentPanel"));
        Play.NoErrors();
    }

    [Fact]
    public void ChoosingACountrySavesItAndTheFixtureOpensWithMatchOnesStartButton()
    {
        Launch(100);
        Play.Menu.playerTournamentMode();
        Play.Main.tournament_1();

        Play.Main.pickCountry(Play.Obj("GER"));
        Assert.Equal("GER", PlayerPrefs.GetString("currentCountry"));
        // GER has id 1. The three opponent ids plus the player's id must give four distinct
        // values.
        Assert.Equal(1, PlayerPrefs.GetInt("currentCountry_id"));
        int[] opponents = { PlayerPrefs.GetInt("oppCountry_id1"), PlayerPrefs.GetInt("oppCountry_id2"), PlayerPrefs.GetInt("oppCountry_id3") };
        Assert.Equal(4, opponents.Append(1).Distinct().Count());
        Assert.True(Play.Shown("fixturPanel"));
        Assert.Equal("GER", Play.Get<UISprite>("cflag_row1").spriteName);
        for (int i = 0; i < 3; i++)
        {
            // countriesIOC maps an id to a flag sprite name, and rows 2 to 4 show the opponents in
            // draw order.
            Assert.Equal(Play.Main.countriesIOC[opponents[i]], Play.Get<UISprite>("cflag_row" + (i + 2)).spriteName);
        }
        Assert.Equal("250", Play.Text("champLabel"));
        Assert.Equal("100", Play.Text("runnerupLabel"));
        Play.Wait(0.5f);
        Assert.False(Play.Shown("fiksturStartbuttonMatch1"));
        Play.Wait(0.6f);
        Assert.True(Play.Shown("fiksturStartbuttonMatch1"));
        Assert.False(Play.Shown("countrypickPanel"));

        // AUS has id 15, the top of the 0..15 range checked here. Thirty redraws check that the
        // opponents never repeat each other or the player's country and never leave that range.
        for (int draw = 0; draw < 30; draw++)
        {
            Play.Main.pickCountry(Play.Obj("AUS"));
            int[] ids = { 15, PlayerPrefs.GetInt("oppCountry_id1"), PlayerPrefs.GetInt("oppCountry_id2"), PlayerPrefs.GetInt("oppCountry_id3") };
            Assert.Equal(4, ids.Distinct().Count());
            Assert.All(ids, id => Assert.InRange(id, 0, 15));
        }
        Play.NoErrors();
    }

    [Fact]
    public void PlayingTheAmateurCupWinningBothMatchesPaysTheChampionsReward()
    {
        // The endless toggle is seeded on to check that starting a tournament match clears it and
        // turns endless mode off.
        Launch(100, ("endlessToggleStatus", 1));
        Customization looks = Play.Get<Customization>("MainObj");
        // The opponent's head colour must be one of the first six entries of tenrenkleri, in both
        // matches.
        Color[] sixColours = looks.tenrenkleri.Take(6).ToArray();
        EnterAmateurCup();

        Play.Main.fiksturstartmatch1();
        StartMatch();
        Assert.False(Play.Shown("fixturPanel"));
        Assert.True(Play.Main._1player);
        Assert.False(Play.Main.endlessMode);
        Assert.Equal(0, PlayerPrefs.GetInt("endlessToggleStatus"));
        Assert.Contains(Play.Child("BluePlayer1", "Head").GetComponent<SpriteRenderer>().color, sixColours);
        Goals(true, 5);
        Assert.Equal("5", Play.Text("RedScore"));
        Assert.True(Play.Shown("fixturPanel"));
        // A first-match win offers the second match. The first-loss reward button stays hidden.
        Assert.True(Play.Shown("startSecondMatchAfterFirstWininTournament"));
        Assert.False(Play.Shown("getRewardAfterFirstLoseinTournament"));

        Play.Main.startSecondMatchAfterFirstWin();
        Play.Wait(0.3f);
        StartMatch();
        Assert.Equal(2, PlayerPrefs.GetInt("tournamentMatchStatus"));
        Assert.Equal("0", Play.Text("RedScore"));
        Assert.Contains(Play.Child("BluePlayer1", "Head").GetComponent<SpriteRenderer>().color, sixColours);
        Goals(true, 5);
        Assert.True(Play.Shown("getRewardAfterSecondWininTournament"));
        // The completion flag is already set before the reward is claimed.
        Assert.Equal(1, PlayerPrefs.GetInt("tournament_1completed_1time"));

        Play.Main.getRewardAfterSecondWin();
        Play.Wait(2.7f);
        // 100 − 100 fee + 250 champion's reward = 250.
        Assert.Equal(250, Coins);
        Assert.Equal("250", Play.Text("goldBarLabel1"));
        AssertEnded();
        Play.NoErrors();
    }

    [Fact]
    public void LosingTheFirstMatchPaysTheFirstLossRewardAndEndsTheTournament()
    {
        // 100 coins pay the fee and leave 0, so the final balance is exactly the reward paid.
        Launch(100);
        EnterAmateurCup();
        Play.Main.fiksturstartmatch1();
        StartMatch();

        Goals(false, 5);
        Assert.True(Play.Shown("fixturPanel"));
        Assert.True(Play.Shown("getRewardAfterFirstLoseinTournament"));
        Assert.False(Play.Shown("startSecondMatchAfterFirstWininTournament"));
        Assert.Equal("25", Play.Text("afterrewCount1"));

        Play.Main.getRewardAfterFirstLose();
        // A second claim must not pay twice: the balance ends at 25, not 50.
        Play.Main.getRewardAfterFirstLose();
        Play.Wait(2.7f);
        Assert.Equal(25, Coins);
        AssertEnded();
        Play.NoErrors();
    }

    [Fact]
    public void TheFinalResumedFromTheSavesPaysTheRunnerUpRewardWhenLostAndTheChampionsWhenWon()
    {
        (string, int)[] afterFirstWin = { ("tournament_1completed_1time", 1), ("is_in_tournament", 1), ("whichTournament", 2),
            ("CountrySelected", 1), ("currentCountry_id", 0), ("oppCountry_id1", 1), ("oppCountry_id2", 2), ("oppCountry_id3", 3),
            ("tournamentMatchStatus", 1), ("tournament_firstMatch_Status", 1) };
        foreach (bool win in new[] { false, true })
        {
            // Launch wipes the saves each time, so the loss run cannot affect the win run.
            Launch(0, afterFirstWin);
            Play.Menu.playerTournamentMode();
            Play.Main.tournament_2();
            // Resuming at match 2 waits 2.6 s before its start button is checked.
            Play.Wait(2.6f);
            Assert.True(Play.Shown("fiksturStartbuttonMatch2"));

            Play.Main.fiksturstartmatch2();
            StartMatch();
            Goals(win, 5);
            Assert.True(Play.Shown(win ? "getRewardAfterSecondWininTournament" : "getRewardAfterSecondLoseinTournament"));
            if (win)
            {
                Play.Main.getRewardAfterSecondWin();
            }
            else
            {
                Play.Main.getRewardAfterSecondLose();
            }
            Play.Wait(2.7f);
            // The run starts with 0 coins, so the balance equals the prize: 300 for the runner-up,
            // 600 for the champion. Only a win sets the completion flag.
            Assert.Equal(win ? 600 : 300, Coins);
            Assert.Equal(win ? 1 : 0, PlayerPrefs.GetInt("tournament_2completed_1time"));
            AssertEnded();
            Play.NoErrors();
        }
    }

    [Fact]
    public void LeavingATournamentMatchAsksFirstThenCountsAsALossPaidFromTheFixture()
    {
        Launch(100);
        EnterAmateurCup();
        Play.Main.fiksturstartmatch1();
        StartMatch();

        // The first leave request only asks for confirmation. Closing the question keeps the match
        // running.
        Play.Main.returnMenuinGame();
        Assert.True(Play.Shown("tournamentSurePanel"));
        Assert.True(Play.Main._1player);
        Play.Main.tournamentSureQuitClose();
        Play.Wait(0.4f);
        Assert.False(Play.Shown("tournamentSurePanel"));

        Play.Main.returnMenuinGame();
        Play.Main.tournamentSureQuitCloseLEAVEGAME();
        Play.Wait(0.6f);
        Assert.False(Play.Shown("tournamentSurePanel"));
        Assert.False(Play.Main._1player);
        Assert.Equal(0, PlayerPrefs.GetInt("isThisTournamentMatch"));
        Assert.Equal(1f, Play.Get<UIWidget>("MainMenuButtonsPanel").alpha, 2);
        // Leaving a match keeps the cup marked, because the tournament is not over until the loss
        // reward is claimed from the fixture.
        Assert.True(CupMarked(1));

        Play.Menu.playerTournamentMode();
        Play.Main.tournament_1();
        // The fixture needs 7.1 s before the claim button shows the first-loss reward of 25.
        Play.Wait(7.1f);
        Assert.True(Play.Shown("getRewardButton"));
        Assert.Equal("25", Play.Text("getRewardText"));
        Play.Main.getRewardClaimTournament();
        Play.Wait(1.5f);
        // 0 coins after the fee + 25 = 25.
        Assert.Equal(25, Coins);
        AssertEnded();
        Play.NoErrors();
    }

    [Fact]
    public void RestartingInsideATournamentShowsTheCantRestartPanelAndEscapeClosesIt()
    {
        Launch(100);
        EnterAmateurCup();
        Play.Main.fiksturstartmatch1();
        StartMatch();
        // One goal is scored so that the score would show whether a restart had happened.
        Goals(true, 1);

        Play.Main.rematchButtonFunction_InGame();
        Assert.True(Play.Shown("youcantrestartPanel"));
        Play.Key(KeyCode.Escape);
        Play.Wait(0.4f);
        Assert.False(Play.Shown("youcantrestartPanel"));

        // Both the in-game and the end-of-game rematch buttons are refused during a tournament.
        Play.Main.rematchButtonFunction_EndGame();
        Assert.True(Play.Shown("youcantrestartPanel"));
        Play.Main.youCantRestartClose();
        Play.Wait(0.4f);
        Assert.False(Play.Shown("youcantrestartPanel"));
        // The score stays at 1 and the match is still marked as a tournament match, so no restart
        // happened.
        Assert.Equal("1", Play.Text("RedScore"));
        Assert.Equal(1, PlayerPrefs.GetInt("isThisTournamentMatch"));
        Play.NoErrors();
    }
}
