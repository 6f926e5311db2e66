/*
 * Tests online play: connecting, registering a nickname, the leaderboards, paid room matches,
 * rematch requests, leaving a match, and server failures. Each test uses ApiClass_ on the Online
 * object and MainScript through Play, and the game talks to a local GameServer. The server's
 * address is passed to the game once through WWW_SERVER, and the server is reset before each test.
 * The tests check two things: what the game shows, and the requests and player records the server
 * keeps. Register and StartMatchInRoom1 bring a player to a registered state or to a running room
 * match, and the tests build on these steps.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Online play through ApiClass_ and MainScript against the stand-in game server (stubs/GameServer).
/// "netStatus_" holds the outcome of the phone's internet check, a plug-in outside src/: the tests
/// set it as that check does when the net is verified, and leave it unset for no connection.
/// </summary>
public class OnlineTests
{
    static OnlineTests()
    {
        // Runs once, before any test, so the game reads this server's address from WWW_SERVER.
        Environment.SetEnvironmentVariable("WWW_SERVER", GameServer.Start());
    }

    public OnlineTests()
    {
        // xUnit creates a new instance for every test, so every test starts from a reset server.
        GameServer.Reset();
    }

    static ApiClass_ Api { get { return Play.Get<ApiClass_>("Online"); } }

    static float Alpha(string name)
    {
        return Play.Get<UIWidget>(name).alpha;
    }

    /// <summary>
    /// The coin balance as the game stores it in PlayerPrefs.
    /// </summary>
    static int Gold { get { return PlayerPrefs.GetInt("currentGold_"); } }

    /// <summary>The requests of that action the server received.</summary>
    static string[] Sent(string action)
    {
        // The trailing & keeps one action from matching another that starts with the same name.
        // For example, Sent("getUsers") would not match a getUsers2 request.
        return GameServer.Requests.Where(r => r.StartsWith("/basketoyunu_new/import.php?" + action + "&")).ToArray();
    }

    /// <summary>The online button, with the net verified.</summary>
    static void GoOnline()
    {
        // Without this value, startFake behaves as if there is no connection.
        // ConnectWithNoConnectionOpensTheFirstConnectionErrorPanel relies on this.
        PlayerPrefs.SetString("netStatus_", "NetVerified");
        Api.startFake();
    }

    static void ConnectFirstTime()
    {
        Play.Launch();
        GoOnline();
        // Connecting with no saved registration ends on the register screen.
        Play.Until(() => Alpha("RegisterScreen") == 1f);
    }

    static void EnterNickname(string nickname)
    {
        Play.Get<UILabel>("nicknameField").text = nickname;
        // The frame lets the game react to the new text before the register call. The OK button
        // test shows that this frame updates the buttons.
        Host.Frame(0.02f);
        Api.tryRegisterUsername();
        // Registration only counts as finished once the multiplayer panel is shown and the
        // days-left label is filled in, which means the boards have loaded.
        Play.Until(() => Alpha("MultiplayerPanel") == 1f && Play.Text("howManyDaysLeft") != "");
    }

    static void Register(string nickname)
    {
        ConnectFirstTime();
        EnterNickname(nickname);
    }

    /// <summary>Room 1 with 100 coins, up to the kick-off; returns my side ("Red" or "Blue").</summary>
    static string StartMatchInRoom1()
    {
        // Room 1 takes 10 coins, so the match starts with 90 coins.
        PlayerPrefs.SetInt("currentGold_", 100);
        Play.Main.openRoomsButtonIn();
        Api.mpRoom_1();
        // _1player becoming true marks the match as running. The extra 0.4 s lets its panels
        // appear.
        Play.Until(() => Play.Main._1player);
        Play.Wait(0.4f);
        // A currentSide of 0 means red. Any other value means blue.
        return PlayerPrefs.GetInt("currentSide") == 0 ? "Red" : "Blue";
    }

    /// <summary>Five baskets for that side: red scores in the left (blue) basket.</summary>
    static void FiveBasketsFor(string side)
    {
        for (int i = 0; i < 5; i++)
        {
            // Red scores in BlueGoalTrigger and blue scores in RedGoalTrigger. Each basket waits 7
            // s, like the offline matches.
            Play.Contact("Top", side == "Red" ? "BlueGoalTrigger" : "RedGoalTrigger", ContactKind.TriggerEnter);
            Play.Wait(7f);
        }
    }

    static string Other(string side)
    {
        return side == "Red" ? "Blue" : "Red";
    }

    [Fact]
    public void ConnectMakesThePhoneIdAndHashOnTheFirstLaunchAndLogsInOnLaterOnes()
    {
        ConnectFirstTime();
        string phone = PlayerPrefs.GetString("phone_id");
        string hash = PlayerPrefs.GetString("currentHash");
        // The phone id is six digits and never starts with 0. The hash is 32 lowercase hexadecimal
        // characters.
        Assert.Matches("^[1-9][0-9]{5}$", phone);
        Assert.Matches("^[0-9a-f]{32}$", hash);
        // The token is drawn at random, not the hash of the phone id sent beside it.
        Assert.DoesNotContain(hash.Substring(0, 16), Api.ComputeHash(phone));
        // The first connection sends exactly one openGame request, carrying the new phone id and
        // hash.
        Assert.Equal(new[] { "/basketoyunu_new/import.php?openGame&phone_id=" + phone + "&hash=" + hash }, Sent("openGame"));
        Assert.Equal(0f, Alpha("ConnectingToserver"));
        Assert.False(Play.Shown("MultiplayerPanel"));
        EnterNickname("Ayse");

        // The second launch keeps the saved phone id and hash. The two identical openGame requests
        // checked below show this.
        Play.Launch(false);
        GoOnline();
        Play.Until(() => Alpha("LoggingScreen") == 1f);
        // A registered player goes through the logging-in screen, not the register screen.
        Assert.StartsWith("LOGGING IN", Play.Text("ldslds"));
        Play.Until(() => Alpha("MultiplayerPanel") == 1f);
        Assert.Equal(0f, Alpha("LoggingScreen"));
        Assert.False(Play.Shown("RegisterScreen"));
        string[] opens = Sent("openGame");
        Assert.Equal(2, opens.Length);
        Assert.Equal(opens[0], opens[1]);
        Assert.True(Play.Main.escCanClickable);
        Play.NoErrors();
    }

    [Fact]
    public void ConnectWithNoConnectionOpensTheFirstConnectionErrorPanel()
    {
        Play.Launch();
        Api.startFake();
        Play.Wait(0.4f);

        // Without netStatus_, the first-connection error panel is fully shown within 0.4 s.
        Assert.Equal(1f, Alpha("firstnetworkErrorPanel"));
        Assert.Empty(Sent("openGame"));
        // Nothing is requested and no phone id is saved.
        Assert.Equal("", PlayerPrefs.GetString("phone_id"));
        Play.NoErrors();
    }

    [Fact]
    public void NicknameIsRegisteredWithTheUserIdSavedThenTheBoardAndMyInfoShow()
    {
        ConnectFirstTime();
        EnterNickname("Ayse Nur");

        GameServer.Player me = GameServer.Find("Ayse Nur");
        // The server saves the hash the game generated, and the game saves the id the server
        // assigned.
        Assert.Equal(PlayerPrefs.GetString("currentHash"), me.Hash);
        Assert.Equal(me.Id, PlayerPrefs.GetString("myUserID"));
        Assert.Equal("Ayse Nur", PlayerPrefs.GetString("myUserNickName"));
        Assert.Equal("SUCCEEDED!", Play.Text("validLabel"));
        Assert.Equal(0f, Alpha("RegisterScreen"));
        Assert.Equal("Baris", Play.Text("nick_1"));
        Assert.Equal("Ayse Nur", Play.Text("myNick"));
        // The new player is ranked 13 in the server's data, behind the 12 players it already has.
        Assert.Equal("RANK: [ffcc00]13[-]", Play.Text("myinfoRanking"));
        Play.NoErrors();
    }

    [Fact]
    public void NicknameOkStaysRedWhenEmptyThePlaceholderOrLongerThanSixteen()
    {
        ConnectFirstTime();
        UILabel field = Play.Get<UILabel>("nicknameField");
        // The placeholder text, an empty name and a 17-character name (9 + 1 + 7) all keep the red
        // button.
        foreach (string name in new[] { "Enter a Nickname", "", "Seventeen letters" })
        {
            field.text = name;
            Host.Frame(0.02f);
            Assert.True(Play.Shown("okButtonRed") && !Play.Shown("okButtonGreen"), name);
        }
        // 16 characters (7 + 1 + 7 + 1), the longest name that turns the green button on.
        field.text = "Sixteen letters!";
        Host.Frame(0.02f);
        Assert.True(Play.Shown("okButtonGreen") && !Play.Shown("okButtonRed"));
        Play.NoErrors();
    }

    [Fact]
    public void BoardsShowTheTopSevenTheFullBoardPagesMyInfoTheSeasonAndTheRoomCounts()
    {
        Register("Ayse");
        string[] top = { "Baris", "Deniz", "Emre", "Selin", "Kaan", "Zeynep", "Burak" };
        string[] points = { "1450", "1220", "980", "860", "640", "510", "420" };
        Assert.Equal(top, Enumerable.Range(1, 7).Select(i => Play.Text("nick_" + i)));
        Assert.Equal(points, Enumerable.Range(1, 7).Select(i => Play.Text("puan_" + i)));
        Assert.Equal("WIN: [ffcc00]0[-]", Play.Text("myWinCount"));
        Assert.Equal("LOSS: [ffcc00]0[-]", Play.Text("myLossCount"));
        Assert.Equal("POINT: [ffcc00]0[-]", Play.Text("myinfoPoint"));
        Assert.Equal("RANK: [ffcc00]13[-]", Play.Text("myinfoRanking"));
        DateTime today = DateTime.Today;
        // The season label shows the number of the current month.
        Assert.Equal("SEASON [ffcc00]" + today.Month + "[-]", Play.Text("whichSeason"));
        // The days left include today. On the 30th of a 30-day month, the label shows 30 - 30 + 1
        // = 1.
        Assert.Equal("[ffcc00]" + (DateTime.DaysInMonth(today.Year, today.Month) - today.Day + 1) + "[-]", Play.Text("howManyDaysLeft"));

        // The full board opens on my page (rank 13: page 2 of 2) with my row marked.
        Play.Main.leaderBoardFullMenuIn();
        // Pages hold 10 rows, so rank 13 is on page 2, in the third row. Page 2 has only ranks 11
        // to 13, so a fourth row is not shown.
        Play.Until(() => Play.Text("LPage") == "PAGE [FBC000FF]2.[-]");
        Assert.Equal("[ffffff]11.[-]", Play.Text("Lobjs1"));
        Assert.Equal("Onur", Play.Text("LNobjs1"));
        Assert.Equal("[00ff00]13.[-]", Play.Text("Lobjs3"));
        Assert.Equal("[00ff00]Ayse[-]", Play.Text("LNobjs3"));
        Assert.False(Play.Shown("LNobjs4"));
        int boards = Sent("getBoard").Length;
        Api.LeaderBoardFullStartNext();
        // Next on the last page sends no getBoard request.
        Assert.Equal(boards, Sent("getBoard").Length);

        Api.LeaderBoardFullStartPrev();
        Play.Until(() => Play.Text("LPage") == "PAGE [FBC000FF]1.[-]");
        Assert.Equal("[ffffff]1.[-]", Play.Text("Lobjs1"));
        Assert.Equal("Baris", Play.Text("LNobjs1"));
        Assert.Equal("Ece", Play.Text("LNobjs10"));
        Assert.Equal("1450", Play.Text("LSobjs1"));
        Api.LeaderBoardFullStartPrev();
        Api.LeaderBoardFullStartNext();
        Play.Until(() => Play.Text("LPage") == "PAGE [FBC000FF]2.[-]");
        // Prev from page 2 sends one request, Prev on page 1 sends none, and Next back to page 2
        // sends one more, for a total of 2.
        Assert.Equal(boards + 2, Sent("getBoard").Length);

        Play.Main.openRoomsButtonIn();
        Play.Until(() => Play.Text("onlineCount1text") != "" && Play.Text("onlineCount2text") != "" && Play.Text("onlineCount3text") != "");
        Assert.Equal("37 ONLINE", Play.Text("onlineCount1text"));
        Assert.Equal("14 ONLINE", Play.Text("onlineCount2text"));
        Assert.Equal("5 ONLINE", Play.Text("onlineCount3text"));
        Play.Wait(0.4f);
        // The room counts load first, then the room panel replaces the multiplayer panel.
        Assert.Equal(1f, Alpha("joinRoomPanel"));
        Assert.False(Play.Shown("MultiplayerPanel"));
        Play.NoErrors();
    }

    [Fact]
    public void BoardsGiveTheLeaverPenaltyAtTheNextLogin()
    {
        Register("Ayse");
        StartMatchInRoom1();

        // The game closes with the match unfinished.
        Play.Launch(false);
        GoOnline();
        // At the next login, a single penalty request turns the unfinished match into a loss. The
        // server's Left flag is cleared.
        Play.Until(() => Play.Text("myLossCount") == "LOSS: [ffcc00]1[-]");
        Assert.Single(Sent("penalty"));
        Assert.Equal(1, GameServer.Find("Ayse").Loss);
        Assert.False(GameServer.Find("Ayse").Left);
        Play.NoErrors();
    }

    [Fact]
    public void RoomsSearchStartTheMatchOnTheDrawnSideReportTheResultPayAndGoOnToTheNextMatch()
    {
        Register("Ayse");
        PlayerPrefs.SetInt("currentGold_", 100);
        Play.Main.openRoomsButtonIn();
        Api.mpRoom_1();
        Play.Until(() => Alpha("startingMultiplayerMatch") == 1f);
        Assert.StartsWith("SEARCHING A PLAYER", Play.Text("searchingPlayer_mp"));
        // The 10-coin entry fee for room 1 is taken as soon as the search starts, before the
        // match.
        Assert.Equal(90, Gold);
        Assert.Equal("90", Play.Text("goldBarLabel1"));
        Play.Until(() => Play.Main._1player);
        Play.Wait(0.4f);

        string mine = PlayerPrefs.GetInt("currentSide") == 0 ? "Red" : "Blue";
        // The opponent id the game picked must also be recorded by the server as this player's
        // opponent.
        string opponentId = Api.opponentId[Api.selectedOpponentHomeArrayId];
        GameServer.Player me = GameServer.Find("Ayse");
        GameServer.Player opponent = GameServer.Find(opponentId);
        Assert.Equal(opponentId, me.Opponent);
        Assert.Equal("Ayse", Play.Text("playerinfo_" + mine));
        Assert.Equal(opponent.Name, Play.Text("playerinfo_" + Other(mine)));
        string buttons = Play.Main.oneButtonMode ? "oneButtonMode" : "twoButtonsMode";
        // Only the controls for my side are shown. Which set appears depends on oneButtonMode.
        Assert.Equal(1f, Alpha("multiplayer_" + mine + buttons));
        Assert.Equal(0f, Alpha("multiplayer_" + Other(mine) + buttons));
        Assert.Equal(0f, Alpha("startingMultiplayerMatch"));
        int opponentLosses = opponent.Loss;

        FiveBasketsFor(mine);
        Assert.True(Play.Shown("MultiEndGamePanel"));
        Assert.Equal("VICTORY", Play.Text("MpEndStatusText_"));
        // Which end label holds my rank depends on my side. A win adds 25 points.
        Assert.Equal("0[00ff00] + 25[-]", Play.Text(mine == "Red" ? "EndMultiRightRank_mp" : "EndMultiLeftRank_mp"));
        // The payout arrives after the end panel: 90 plus 300 gives 390.
        Play.Until(() => Play.Text("goldBarLabel1") == "390");
        Assert.Equal(390, Gold);
        // The result lists my id first and the baskets in the same order: 5 for me and 0 for the
        // opponent.
        Assert.Contains("?gameData&user_ids=" + me.Id + "," + opponentId + "&baskets=5,0&", Sent("gameData").Single());
        Assert.Equal(1, me.Win);
        Assert.Equal(25, me.Score);
        Assert.Equal(opponentLosses + 1, opponent.Loss);

        Play.Main.MultiGoNextMatch();
        Play.Until(() => Play.Main._1player && Play.Text("myinfoPoint") == "POINT: [ffcc00]25[-]");
        // The next match takes another 10 coins, from 390 to 380, and sends a second startGame
        // request.
        Assert.Equal(380, Gold);
        Assert.Equal(2, Sent("startGame").Length);
        Play.Wait(0.4f);
        Assert.Equal(0f, Alpha("MultiEndGamePanel"));
        Play.NoErrors();
    }

    [Fact]
    public void RoomsNeedTenThreeHundredFiftyOrAThousandCoinsElseTheNotEnoughCoinsPanelOpens()
    {
        Register("Ayse");
        int[] needs = { 10, 350, 1000 };
        Action[] rooms = { () => Api.mpRoom_1(), () => Api.mpRoom_2(), () => Api.mpRoom_3() };
        for (int i = 0; i < 3; i++)
        {
            Play.Launch(false);
            // One coin short opens the not-enough-coins panel and sends no search.
            PlayerPrefs.SetInt("currentGold_", needs[i] - 1);
            int searches = Sent("getUsers2").Length;
            rooms[i]();
            Play.Wait(0.4f);
            Assert.Equal(1f, Alpha("insuffPanel"));
            Assert.Equal(searches, Sent("getUsers2").Length);

            Play.Main.insuffGoldClose();
            // Exactly enough coins starts the search. Each room is recorded by its number, and its
            // fee spends the whole balance.
            PlayerPrefs.SetInt("currentGold_", needs[i]);
            rooms[i]();
            Play.Until(() => PlayerPrefs.GetInt("isMultiplayer_") == 1);
            Assert.Equal((i + 1).ToString(), PlayerPrefs.GetString("lastJoinedRoomId"));
            Assert.Equal(searches + 1, Sent("getUsers2").Length);
        }
        // The last room takes all 1000 coins, so the balance ends at 0.
        Assert.Equal(0, Gold);
        Play.NoErrors();
    }

    [Fact]
    public void RoomsEndAfterALossWithARematchRequestPendingDeclinedAndCancelled()
    {
        Register("Ayse");
        string mine = StartMatchInRoom1();
        FiveBasketsFor(Other(mine));
        Assert.Equal("DEFEAT", Play.Text("MpEndStatusText_"));
        // A loss takes 25 points. The coins stay at 90 because there is no payout.
        Assert.Equal("0[ff0000] - 25[-]", Play.Text(mine == "Red" ? "EndMultiRightRank_mp" : "EndMultiLeftRank_mp"));
        Play.Until(() => GameServer.Find("Ayse").Loss == 1);
        Play.Wait(2f);
        Assert.Equal(90, Gold);

        Play.Main.RematchRequestMenuIn();
        Assert.Equal("Your rematch request pending.", Play.Text("RematchRequestLabel"));
        // The counter starts at 10 and the back button stays hidden while the request is pending.
        Assert.Equal("10.", Play.Text("RematchRequestCounter"));
        Assert.False(Play.Shown("RematchRequestBackButton"));
        // The opponent answers within 3 to 9 s and declines seven times in ten; otherwise the
        // request stays pending and the player asks again.
        for (int i = 0; !Play.Shown("RematchResultLabel"); i++)
        {
            // At most 30 rounds, each waiting 9.1 s, which is just past the longest answer time.
            Assert.True(i < 30);
            if (i > 0)
            {
                Assert.Equal("Your rematch request pending.", Play.Text("RematchRequestLabel"));
                Api.MultiRematchRequestIncoming();
            }
            Play.Wait(9.1f);
        }
        Assert.Equal("The opponent has declined your rematch request.", Play.Text("RematchResultLabel"));
        Assert.False(Play.Shown("RematchRequestLabel"));
        Assert.True(Play.Shown("RematchRequestBackButton"));
        // After a decline, the back button appears and the rematch button's collider is disabled.
        Assert.False(Play.Get<BoxCollider>("RematchRequestButton").enabled);

        Api.RematchRequestCanceledButton();
        Play.Wait(0.4f);
        Assert.False(Play.Shown("RematchRequestPanel"));
        Assert.True(Play.Shown("mpEndDummy1"));
        Play.NoErrors();
    }

    [Fact]
    public void RoomsLeavingAMatchCountsAsALossButNotJustAfterAGoal()
    {
        Register("Ayse");
        string mine = StartMatchInRoom1();
        GameServer.Player opponent = GameServer.Find(Api.opponentId[Api.selectedOpponentHomeArrayId]);
        int opponentWins = opponent.Win;

        // Pause only asks whether to leave: the match goes on.
        Play.Main.stopFunction();
        Play.Wait(0.4f);
        Assert.Equal(1f, Alpha("areyousureexit"));
        // In online matches, pausing shows the leave prompt but keeps the time scale at 1.
        Assert.Equal(1f, Time.timeScale);

        Play.Contact("Top", mine == "Red" ? "BlueGoalTrigger" : "RedGoalTrigger", ContactKind.TriggerEnter);
        // Leaving within the window just after a goal sends no result.
        Play.Main.quitInMultiplayerGame();
        Play.Wait(0.4f);
        Assert.Empty(Sent("gameData"));

        Play.Wait(7f);
        Play.Main.quitInMultiplayerGame();
        Play.Until(() => GameServer.Find("Ayse").Loss == 1);
        Assert.Contains("&baskets=0,5&", Sent("gameData").Single());
        Assert.Equal(opponentWins + 1, opponent.Win);
        Play.Wait(0.6f);
        Assert.Equal(0f, Alpha("areyousureexit"));
        Assert.Equal(1f, Alpha("MainMenuButtonsPanel"));
        // The game is back on the menu, multiplayer is switched off, and my side's label is
        // cleared.
        Assert.Equal(0, PlayerPrefs.GetInt("isMultiplayer_"));
        Assert.Equal("", Play.Text("playerinfo_" + mine));
        Play.NoErrors();
    }

    [Theory]
    [InlineData(ServerFault.Broken)]
    [InlineData(ServerFault.Empty)]
    [InlineData(ServerFault.Error)]
    [InlineData(ServerFault.Silent)]
    public void ErrorsRetryThreeTimesThenShowTheServerErrorPanel(ServerFault fault)
    {
        Play.Launch();
        // The first three openGame requests fail in the way given by the test case.
        GameServer.Fail(fault, 3, "openGame");
        GoOnline();
        for (int tries = 1; tries <= 3; tries++)
        {
            // Waits for each try in turn, so a silent failure's timeout is spent before the next
            // try is awaited.
            Play.Until(() => Sent("openGame").Length >= tries);
            if (fault == ServerFault.Silent)
            {
                // No answer: each try gives up after 30 s.
                Play.Wait(30f);
            }
        }
        Play.Until(() => Alpha("ServerErrorOccurred") == 1f);
        Play.Wait(4f);
        // After the error panel appears, 4 more seconds pass with no fourth try.
        Assert.Equal(3, Sent("openGame").Length);
        Assert.False(Play.Shown("RegisterScreen"));
        Play.NoErrors();
    }

    [Fact]
    public void ErrorsATakenNicknameOpensTheConnectionErrorPanelWhoseButtonReloadsTheScene()
    {
        ConnectFirstTime();
        Play.Get<UILabel>("nicknameField").text = "Baris";
        Host.Frame(0.02f);
        Api.tryRegisterUsername();
        Play.Until(() => Alpha("networkErrorPanel") == 1f);
        // A taken nickname shows the general error text and saves no user id.
        Assert.Equal("An error occurred. Please try again.", Play.Text("statusregLabel_"));
        Assert.Equal("", PlayerPrefs.GetString("myUserID"));

        MainScript before = Play.Main;
        before.connectionErrorFirstOut();
        Host.Frame(0.02f);
        // One frame after the panel's button, Play.Main is a different MainScript, which shows the
        // scene has been loaded again.
        Assert.NotSame(before, Play.Main);
        Assert.Equal(0f, Alpha("networkErrorPanel"));
        Assert.False(Play.Shown("RegisterScreen"));
        Play.NoErrors();
    }
}
