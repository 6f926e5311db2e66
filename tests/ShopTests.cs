/*
 * Drives the game scene through its public methods and checks what a player would see.
 * Customise-screen taps, jersey purchases and the match-setting arrows go through the
 * Customization object on MainObj, and MainScript (Play.Main) handles the rest. Power-ups go
 * through the powerUps_ component on Top. PlayerPrefs serve both as input and as the saved state
 * that is checked. Play.Launch() starts as a first launch with the daily reward panel, while
 * Play.Launch(false) keeps what was saved beforehand. The Kinds table drives the power-up tests,
 * and Effect reduces each of its targets to one float so the on and off values can be compared.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The customise screen and its shop, the match settings and the power-ups, run from the example's
/// start through Customization, MainMenuScript, MainScript and powerUps_.</summary>
public class ShopTests
{
    /// <summary>
    /// Looked up again on every access instead of being kept, so a use after any Play.Launch
    /// reaches the object of the scene that is running then.
    /// </summary>
    private static Customization Looks { get { return Play.Get<Customization>("MainObj"); } }
    /// <summary>
    /// The powerUps_ component lives on Top, the same object that Touch heads and that is brought
    /// into trigger contact with a power-up to take it.
    /// </summary>
    private static powerUps_ PowerUps { get { return Play.Get<powerUps_>("Top"); } }

    /// <summary>Each power-up: the team whose touch takes it, what it changes (see Effect), the value while it
    /// works, the normal value and how long it works.</summary>
    private static readonly (string kind, string team, string target, float on, float off, float seconds)[] Kinds =
    {
        ("YELLOWpowerupballBiggerObj", "blue", "Top", 0.3f, 0.1938764f, 7f),
        ("YELLOWpowerupballSmallerObj", "red", "Top", 0.145f, 0.1938764f, 7f),
        ("GREENpowerupPlayerJumpIncrease", "red", "RedPlayer2 force", 7000f, 5500f, 7f),
        ("REDpowerupPlayerJumpDecrease", "blue", "BluePlayer1 force", 2150f, 4300f, 7f),
        ("REDpowerupPlayerOwnFreeze", "red", "RedPlayer1 jumps", 0f, 1f, 4f),
        ("GREENpowerupPlayerOppFreeze", "red", "BluePlayer2 jumps", 0f, 1f, 4f),
        ("GREENpowerupBasketOwnDecrease", "blue", "BlueonlyPota_", 0.77f, 1f, 6f),
        ("REDpowerupBasketOppDecrease", "red", "BlueonlyPota_", 0.77f, 1f, 6f),
        ("GREENpowerupBasketOppIncrease", "blue", "RedonlyPota_", 1.22f, 1f, 6f),
        ("REDpowerupBasketOwnIncrease", "red", "RedonlyPota_", 1.22f, 1f, 6f),
        ("GREENpowerupPlayerBigger", "blue", "BluePlayer2", 1.25f, 1f, 7f),
        ("REDpowerupPlayerSmaller", "red", "RedPlayer1", 0.75f, 1f, 7f),
    };

    /// <summary>What a power-up changes as the player sees it: "X" the size of X, "P force" the jump force
    /// of player P, "P jumps" 1 when a tap makes P (a foot on the floor) jump, 0 when not.</summary>
    private static float Effect(string target)
    {
        // The target has one or two words. For example, "Top" splits into one part, "RedPlayer2
        // force" into the object and "force", and "RedPlayer1 jumps" into the object and "jumps".
        string[] t = target.Split(' ');
        GameObject go = Play.Obj(t[0]);
        // A one-word target stands for a size read from localScale.x alone, so only the x scale is
        // compared.
        if (t.Length == 1) return go.transform.localScale.x;
        PlayerController player = go.GetComponent<PlayerController>();
        // For "force", the jump force is returned as stored, with no jump made.
        if (t[1] == "force") return player.ziplama_factor;
        // The player's LeftFoot is put in staying trigger contact with Floor, which gives the
        // foot-on-the-floor condition the summary requires. A result of 0 then comes from the
        // effect, not from the player being in the air.
        Host.Contact(Play.Child(t[0], "LeftFoot"), Play.Obj("Floor"), ContactKind.TriggerStay);
        Rigidbody2D body = go.GetComponent<Rigidbody2D>();
        // Velocity is cleared first, so upward speed left over from earlier play cannot read as a
        // jump.
        body.velocity = new Vector2(0f, 0f);
        player.Jump();
        // Any positive vertical speed after Jump counts as a jump, so the height never matters,
        // only 1 or 0.
        float jumped = body.velocity.y > 0f ? 1f : 0f;
        // Velocity is cleared again, because Effect is called several times within one launch and
        // the probe jump must not carry over into later checks.
        body.velocity = new Vector2(0f, 0f);
        return jumped;
    }

    /// <summary>A player of the team heads the ball: that team is the last hit.</summary>
    private static void Touch(string team)
    {
        // The red team is stood for by RedPlayer1's head and blue by BluePlayer1's. Any team
        // string other than "red" counts as blue.
        Host.Contact(Play.Obj("Top"), Play.Child(team == "red" ? "RedPlayer1" : "BluePlayer1", "Head"), ContactKind.CollisionEnter);
    }

    /// <summary>The first launch's daily reward panel closed, then a 1-player match started as a player does.</summary>
    private static void StartMatch()
    {
        // The steps run in a player's order: the daily reward panel from Play.Launch() is closed,
        // the 1-player customise screen opens, then match settings. The match starts after 0.5 s
        // of scene time.
        Play.Menu.closeDailyFull();
        Play.Menu.onePlayerStart();
        Play.Menu.readyToGoMatchSettingsScreen();
        Play.Wait(0.5f);
        Play.Menu.StartAfterMatchSettings();
    }

    private static GameObject[] Spawned()
    {
        // Uses Unity's bool conversion of GameObject, so entries destroyed after being taken drop
        // out and only live power-ups are returned.
        return PowerUps.currentPowerUpList.Where(p => p).ToArray();
    }

    /// <summary>
    /// Returns the sprite asset's name, which the checks compare with names such as "hair2" to tell
    /// which choice is shown.
    /// </summary>
    private static string Sprite(string name)
    {
        return Play.Get<SpriteRenderer>(name).sprite.name;
    }

    /// <summary>
    /// Same as above for a named child part of a player, for example Sprite("RedPlayer1", "Hair").
    /// </summary>
    private static string Sprite(string player, string part)
    {
        return Play.Child(player, part).GetComponent<SpriteRenderer>().sprite.name;
    }

    // ---- Shop and looks ----

    [Fact]
    public void CustomiseScreenOpensOnTheRedPivotAndClosesDiscardingOrKeepingTheChoice()
    {
        Play.Launch();
        Play.Menu.onePlayerStart();
        Assert.True(Play.Shown("CustomizePanel"));
        Assert.True(Play.Shown("redpivotTab") && Play.Shown("redguardTab"));
        Assert.False(Play.Shown("bluepivotTab") || Play.Shown("blueguardTab"));
        Assert.True(Play.Shown("dummyredpivot") && Play.Shown("1playerStartButton"));
        Assert.Equal("PIVOT", Play.Text("customizemainlabel"));

        // closeCustomize discards the choice: after one step right, the saved sira_redpivot is
        // still 0.
        Looks.redpivotRight();
        Looks.closeCustomize();
        Play.Wait(0.3f);
        Assert.False(Play.Shown("CustomizePanel"));
        Assert.Equal(0, PlayerPrefs.GetInt("sira_redpivot"));

        // Reopening shows "1 / 40", which proves the discarded step did not stick. The counter is
        // one-based while sira_redpivot is zero-based.
        Play.Menu.onePlayerStart();
        Assert.Equal("1 / 40", Play.Text("redpivot_Counterform"));
        Looks.redpivotRight();
        // successcloseCustomize keeps the choice: sira_redpivot becomes 1 and RedPlayer1's head
        // takes tenrenkleri[1], the colour at that same index.
        Looks.successcloseCustomize();
        Play.Wait(0.3f);
        Assert.False(Play.Shown("CustomizePanel"));
        Assert.Equal(1, PlayerPrefs.GetInt("sira_redpivot"));
        Assert.Equal(Looks.tenrenkleri[1], Play.Child("RedPlayer1", "Head").GetComponent<SpriteRenderer>().color);
        Play.NoErrors();
    }

    [Fact]
    public void FourTabsEachShowOnlyTheirFigureArrowsAndCounter()
    {
        Play.Launch();
        // Two players show all four tabs, starting on the blue pivot with the blue background.
        Play.Menu.twoPlayerStart();
        Assert.True(new[] { "bluepivotTab", "blueguardTab", "redpivotTab", "redguardTab" }.All(Play.Shown));
        Assert.True(Play.Shown("dummybluepivot") && Play.Shown("BackgroundBlue"));

        // Each row holds the tab's tap action, its role, the label, the background that must show
        // and the sira_customizePanel value saved. The saved values are blueguard 3, redpivot 0,
        // redguard 1 and bluepivot 2, so the value does not follow the tap order.
        var tabs = new (Action tap, string role, string label, string background, int saved)[]
        {
            (Looks.blueguard, "blueguard", "GUARD", "BackgroundBlue", 3),
            (Looks.redpivot, "redpivot", "PIVOT", "BackgroundRed", 0),
            (Looks.redguard, "redguard", "GUARD", "BackgroundRed", 1),
            (Looks.bluepivot, "bluepivot", "PIVOT", "BackgroundBlue", 2),
        };
        foreach (var tab in tabs)
        {
            tab.tap();
            foreach (string role in new[] { "bluepivot", "blueguard", "redpivot", "redguard" })
            {
                // Exactly one role's figure, arrows and counter are shown, the one matching the
                // tapped tab. The other three must be hidden.
                Assert.Equal(role == tab.role, Play.Shown("dummy" + role));
                Assert.Equal(role == tab.role, Play.Shown(role + "ChangeArrows"));
                Assert.Equal(role == tab.role, Play.Shown(role + "_Counterform"));
            }
            Assert.Equal(tab.label, Play.Text("customizemainlabel4"));
            Assert.True(Play.Shown(tab.background));
            Assert.Equal(tab.saved, PlayerPrefs.GetInt("sira_customizePanel"));
        }
        Play.NoErrors();
    }

    [Fact]
    public void JerseyArrowsStepThroughJerseysAndShowALockedOnesPriceAndBuyButton()
    {
        Play.Launch();
        Play.Menu.onePlayerStart();

        // One step right from jersey 1 gives "2 / 40" with head colour tenrenkleri[1]. That jersey
        // is owned, so there is no buy button and the start button stays.
        Looks.redpivotRight();
        Assert.Equal("2 / 40", Play.Text("redpivot_Counterform"));
        Assert.Equal(Looks.tenrenkleri[1], Play.Child("RedPlayer1", "Head").GetComponent<SpriteRenderer>().color);
        Assert.True(Play.Shown("1playerStartButton"));
        Assert.False(Play.Shown("BUYCURRENTFORMredpivot"));

        // Two steps left from 2 go to 1 and then wrap to 40, so the counter runs from 1 to 40 and
        // wraps both ways.
        Looks.redpivotLeft();
        Looks.redpivotLeft();
        Assert.Equal("40 / 40", Play.Text("redpivot_Counterform"));
        // At jersey 40, kafalar_redpivot[4] is the active head and [0] is not.
        Assert.True(Host.ActiveInHierarchy(Looks.kafalar_redpivot[4]) && !Host.ActiveInHierarchy(Looks.kafalar_redpivot[0]));
        // Jersey 40 is locked on a first launch: its buy button shows the price 400 and both start
        // buttons hide, so a locked jersey cannot be taken into a match.
        Assert.True(Play.Shown("BUYCURRENTFORMredpivot"));
        Assert.Equal("400", Play.Text("priceBUYCURRENTFORMredpivot"));
        Assert.False(Play.Shown("1playerStartButton") || Play.Shown("2playersStartButton"));
        Play.NoErrors();
    }

    [Fact]
    public void LeavingALockedJerseyForAnotherTabPutsBackTheOwnedOne()
    {
        Play.Launch();
        Play.Menu.onePlayerStart();
        // One step left lands on the locked jersey 40. Moving to the redguard tab saves neither
        // sira_redpivot2 nor sira_redpivot, and back on the pivot tab the owned jersey 1 and the
        // start button return.
        Looks.redpivotLeft();

        Looks.redguard();
        Assert.Equal(0, PlayerPrefs.GetInt("sira_redpivot2"));
        Assert.Equal(0, PlayerPrefs.GetInt("sira_redpivot"));
        Looks.redpivot();
        Assert.Equal("1 / 40", Play.Text("redpivot_Counterform"));
        Assert.True(Play.Shown("1playerStartButton"));
        Play.NoErrors();
    }

    [Fact]
    public void BuyingALockedJerseyTakesItsPriceFromTheSavedCoinsAndUnlocksIt()
    {
        // Launch(false) after DeleteAll starts from 450 saved coins with nothing else saved.
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("currentGold_", 450);
        Play.Launch(false);
        Play.Menu.onePlayerStart();
        Looks.redguard();
        Looks.redguardLeft();
        Assert.Equal("400", Play.Text("priceBUYCURRENTFORMredguard"));

        // 450 - 400 leaves 50 coins, and every goldBarLabels label shows 50. Jersey 40 is saved as
        // index 39, and formalarLockStatusRedGuard39 is cleared to 0.
        Looks.BuyFormredguard();
        Assert.Equal(50, PlayerPrefs.GetInt("currentGold_"));
        Assert.All(Looks.goldBarLabels, l => Assert.Equal("50", l.GetComponent<UILabel>().text));
        Assert.False(Play.Shown("BUYCURRENTFORMredguard"));
        Assert.True(Play.Shown("1playerStartButton"));
        Assert.Equal(39, PlayerPrefs.GetInt("sira_redguard"));
        Assert.Equal(0, PlayerPrefs.GetInt("formalarLockStatusRedGuard39"));

        // Unlocked for every role: the red pivot can wear jersey 40 with no price.
        Looks.redpivot();
        Looks.redpivotLeft();
        Assert.False(Play.Shown("BUYCURRENTFORMredpivot"));
        // Closing with success saves the pivot at index 39 without charging again.
        Looks.successcloseCustomize();
        Play.Wait(0.3f);
        Assert.Equal(39, PlayerPrefs.GetInt("sira_redpivot"));
        Play.NoErrors();

        // Still unlocked at the next launch, for the other roles too; an unbought jersey stays locked.
        Play.Launch(false);
        Play.Menu.onePlayerStart();
        Looks.blueguard();
        // The blue guard reaches the bought jersey with no buy button, while the jersey after it
        // still shows one, so a purchase unlocks one jersey for all roles and across launches.
        Looks.blueguardLeft();
        Assert.False(Play.Shown("BUYCURRENTFORMblueguard"));
        Looks.blueguardLeft();
        Assert.True(Play.Shown("BUYCURRENTFORMblueguard"));
        Play.NoErrors();
    }

    [Fact]
    public void BuyingWithoutEnoughCoinsOpensAndClosesTheNotEnoughCoinsPanel()
    {
        PlayerPrefs.DeleteAll();
        // 399 is one coin below the 400 price.
        PlayerPrefs.SetInt("currentGold_", 399);
        Play.Launch(false);
        Play.Menu.onePlayerStart();
        Looks.redguard();
        Looks.redguardLeft();
        // The figure's position is kept so the check can show that the panel moves it away and
        // that closing puts it back exactly.
        Vector3 figure = Play.Obj("dummyredguard").transform.position;

        Looks.BuyFormredguard();
        Play.Wait(0.3f);
        Assert.True(Play.Shown("insuffGoldinFormPanel"));
        Assert.NotEqual(figure, Play.Obj("dummyredguard").transform.position);
        // A failed purchase changes nothing: coins stay 399, formalarLockStatusRedGuard[39] stays
        // true and the buy button stays.
        Assert.Equal(399, PlayerPrefs.GetInt("currentGold_"));
        Assert.True(Looks.formalarLockStatusRedGuard[39]);
        Assert.True(Play.Shown("BUYCURRENTFORMredguard"));

        // The close handler is on MainScript, not Customization. After 0.4 s the panel is hidden
        // and the figure is back where it was.
        Play.Main.insuffGold_formClose();
        Play.Wait(0.4f);
        Assert.False(Play.Shown("insuffGoldinFormPanel"));
        Assert.Equal(figure, Play.Obj("dummyredguard").transform.position);
        Play.NoErrors();
    }

    [Fact]
    public void HairShirtAndShoeArrowsDressBothPlayersOfTheSideAndSaveTheChoice()
    {
        Play.Launch();
        Play.Menu.onePlayerStart();
        // After 0.4 s the red panel sits at local y 10 with full alpha. Once sent out, it sits at
        // y 1200 (checked below).
        Looks.RedCustomPanelIn();
        Play.Wait(0.4f);
        Assert.Equal(10f, Play.Obj("RedCustomizePanel").transform.localPosition.y, 3);
        Assert.Equal(1f, Play.Get<UIWidget>("RedCustomizePanel").alpha, 3);

        // The saved index is zero-based while the sprite name is one-based: red1hair 1 shows
        // hair2. Both red players and DummyRedHair change, including the HairOutline part.
        Looks.redHairChangeRightButton();
        Assert.Equal(1, PlayerPrefs.GetInt("red1hair"));
        Assert.Equal("hair2", Sprite("RedPlayer1", "Hair"));
        Assert.Equal("hairOutline2", Sprite("RedPlayer2", "HairOutline"));
        Assert.Equal("hair2", Sprite("DummyRedHair"));

        // Stepping left from the first shirt saves 4 and shows shirt5, which keeps the same
        // zero-based to one-based pairing.
        Looks.redShirtChangeLeftButton();
        Assert.Equal(4, PlayerPrefs.GetInt("red1shirt"));
        Assert.Equal("shirt5", Sprite("RedPlayer2", "Shirt"));
        Assert.Equal("shirt5", Sprite("REDCustomizeDummy"));

        // Shoes use two parts per player, Shoes1 and Shoes2. Here Shoes2 and the first dummy shoe
        // are checked.
        Looks.redShoesChangeRightButton();
        Assert.Equal(1, PlayerPrefs.GetInt("red1shoes"));
        Assert.Equal("shoes2", Sprite("RedPlayer1", "Shoes2"));
        Assert.Equal("shoes2", Sprite("REDCustomizeDummyShoes1"));

        Looks.RedCustomPanelOut();
        Looks.BlueCustomPanelIn();
        Play.Wait(0.4f);
        Assert.Equal(1200f, Play.Obj("RedCustomizePanel").transform.localPosition.y, 3);
        // Blue shoes stepped left save index 3 and show shoes4 on BluePlayer2 and a blue dummy
        // shoe.
        Looks.blueShoesChangeLeftButton();
        Assert.Equal(3, PlayerPrefs.GetInt("blue1shoes"));
        Assert.Equal("shoes4", Sprite("BluePlayer2", "Shoes1"));
        Assert.Equal("shoes4", Sprite("BLUECustomizeDummyShoes2"));
        Play.NoErrors();

        // After Launch(false) the saved red1hair, red1shirt and blue1shoes are read back. They
        // show on parts not checked before, RedPlayer2's hair and BluePlayer1's shoes.
        Play.Launch(false);
        Assert.Equal("hair2", Sprite("RedPlayer2", "Hair"));
        Assert.Equal("shirt5", Sprite("REDCustomizeDummy"));
        Assert.Equal("shoes4", Sprite("BluePlayer1", "Shoes2"));
        Play.NoErrors();
    }

    [Fact]
    public void TheCpuSideGetsARandomLookAtMatchStart()
    {
        Play.Launch();
        Play.Menu.onePlayerStart();
        Play.Menu.readyToGoMatchSettingsScreen();
        Play.Wait(0.5f);
        // Kept in c because the whole check runs within one launch.
        Customization c = Looks;
        // Every blue skin part is painted green and every blue head hidden, so whatever look shows
        // afterwards can only have been set by StartAfterMatchSettings.
        foreach (GameObject part in c.tenParcalari_bluepivotReal.Concat(c.tenParcalari_blueguardReal))
        {
            part.GetComponent<SpriteRenderer>().color = new Color(0f, 1f, 0f, 1f);
        }
        foreach (GameObject head in c.kafalar_bluepivotReal.Concat(c.kafalar_blueguardReal))
        {
            head.SetActive(false);
        }

        Play.Menu.StartAfterMatchSettings();
        // The pivot's first skin part gives the colour. It must be one of tenrenkleri, every guard
        // part must match it, and each blue player must have exactly one active head.
        Color skin = c.tenParcalari_bluepivotReal[0].GetComponent<SpriteRenderer>().color;
        Assert.Contains(skin, c.tenrenkleri);
        Assert.All(c.tenParcalari_blueguardReal, p => Assert.Equal(skin, p.GetComponent<SpriteRenderer>().color));
        Assert.Single(c.kafalar_bluepivotReal, Host.ActiveInHierarchy);
        Assert.Single(c.kafalar_blueguardReal, Host.ActiveInHierarchy);
        Play.NoErrors();
    }

    [Fact]
    public void InATournamentTheCpuSideWearsOneOfTheFirstSixSkinColours()
    {
        Play.Launch();
        StartMatch();
        // isThisTournamentMatch is set after the first match has started, so each onePlayergo
        // restarts as a tournament match.
        PlayerPrefs.SetInt("isThisTournamentMatch", 1);
        // Twenty restarts sample the random pick. IndexOf returns -1 for a colour missing from
        // tenrenkleri, which also fails the 0 to 5 range.
        for (int i = 0; i < 20; i++)
        {
            Play.Menu.onePlayergo();
            Color skin = Looks.tenParcalari_bluepivotReal[0].GetComponent<SpriteRenderer>().color;
            Assert.InRange(Array.IndexOf(Looks.tenrenkleri, skin), 0, 5);
        }
        Play.NoErrors();
    }

    // ---- Match settings ----

    [Fact]
    public void MatchSettingsAreSavedShownAtTheNextLaunchAndAppliedWhenAMatchStarts()
    {
        Play.Launch();
        // Power-ups right gives ON, weather left gives SNOW and the court left gives RANDOM. These
        // are saved as 1, 2 and 6 under powerUpStatus_, weatherStatus_ and mapStatus_.
        Looks.powerUpButtonRight();
        Looks.WeatherButtonLeft();
        Looks.backgroundButtonLeft();
        Assert.Equal("ON", Play.Text("powerUpText1"));
        Assert.Equal("SNOW", Play.Text("weatherText2"));
        Assert.Equal("RANDOM", Play.Text("backgroundText1"));
        Assert.Equal(new[] { 1, 2, 6 }, new[] { "powerUpStatus_", "weatherStatus_", "mapStatus_" }.Select(k => PlayerPrefs.GetInt(k)));

        // After the relaunch, both labels of each setting pair must show the saved choice.
        Play.Relaunch();
        Play.Wait(0.1f);
        Assert.Equal(new[] { "ON", "ON" }, Looks.powerUpTexts.Select(l => l.GetComponent<UILabel>().text));
        Assert.Equal(new[] { "SNOW", "SNOW" }, Looks.weatherTexts.Select(l => l.GetComponent<UILabel>().text));
        Assert.Equal(new[] { "RANDOM", "RANDOM" }, Looks.backgroundTexts.Select(l => l.GetComponent<UILabel>().text));

        // Quitting the first match with returnMenuinGame leaves powerUps false, and the next
        // StartMatch sets it again from the saved status, so the settings are applied when each
        // match starts.
        StartMatch();
        Play.Main.returnMenuinGame();
        Assert.False(Play.Main.powerUps);
        Play.Wait(1.5f);
        StartMatch();
        Assert.True(Play.Main.powerUps);
        Assert.True(Play.Shown("Snow"));
        Assert.False(Play.Shown("Rain"));
        // With RANDOM saved, exactly one map other than ClassicMap is shown. Which one is left to
        // the draw.
        GameObject[] maps = Play.Main.mapList;
        Assert.Single(maps, m => Play.Shown(m.name));
        Assert.False(Play.Shown("ClassicMap"));
        // 12.1 s is the wait after which the spawn check also finds a live power-up.
        Play.Wait(12.1f);
        Assert.NotEmpty(Spawned());
        Play.NoErrors();
    }

    [Fact]
    public void EachSettingArrowCyclesItsChoicesBothWaysFromTheDefaults()
    {
        Play.Launch();
        Play.Wait(0.1f);
        Assert.Equal("OFF", Play.Text("powerUpText2"));
        Assert.Equal("NORMAL", Play.Text("weatherText1"));
        Assert.Equal("CLASSIC", Play.Text("backgroundText2"));
        Assert.True(Play.Shown("ClassicMap"));

        // With only two choices, either arrow flips the setting: left from OFF turns powerUps on,
        // right turns it off and saves 0.
        Looks.powerUpButtonLeft();
        Assert.True(Play.Main.powerUps);
        Looks.powerUpButtonRight();
        Assert.False(Play.Main.powerUps);
        Assert.Equal("OFF", Play.Text("powerUpText1"));
        Assert.Equal(0, PlayerPrefs.GetInt("powerUpStatus_"));

        // Going right, the weather cycles NORMAL, RAIN, SNOW and wraps. Going left runs the
        // reverse. Rain and Snow show only with their own choice.
        foreach (string w in new[] { "RAIN", "SNOW", "NORMAL" })
        {
            Looks.WeatherButtonRight();
            Assert.Equal(w, Play.Text("weatherText1"));
            Assert.Equal(w == "RAIN", Play.Shown("Rain"));
            Assert.Equal(w == "SNOW", Play.Shown("Snow"));
        }
        foreach (string w in new[] { "SNOW", "RAIN", "NORMAL" })
        {
            Looks.WeatherButtonLeft();
            Assert.Equal(w, Play.Text("weatherText2"));
            Assert.Equal(w == "RAIN", Play.Shown("Rain"));
        }

        // courts is in mapStatus_ order, so a court's index is its saved status. Seven steps right
        // from CLASSIC visit 1 to 6 and then, via i % 7, index 0 (CLASSIC) at i = 7.
        string[] courts = { "CLASSIC", "SPACE", "WATER", "BEACH", "STREET", "DESERT", "RANDOM" };
        for (int i = 1; i <= 7; i++)
        {
            Looks.backgroundButtonRight();
            Check(courts[i % 7]);
        }
        // Left from CLASSIC wraps to RANDOM at index 6, then steps down to CLASSIC at index 0.
        for (int i = 6; i >= 0; i--)
        {
            Looks.backgroundButtonLeft();
            Check(courts[i]);
        }
        Play.NoErrors();

        void Check(string court)
        {
            Assert.Equal(court, Play.Text("backgroundText1"));
            Assert.Single(Play.Main.mapList, m => Play.Shown(m.name));
            if (court != "RANDOM")
            {
                // The map's object name is the court in title case plus "Map": SPACE becomes
                // SpaceMap.
                string map = court[0] + court.Substring(1).ToLower() + "Map";
                Assert.True(Play.Shown(map), map);
            }
            int status = Array.IndexOf(courts, court);
            Assert.Equal(status, PlayerPrefs.GetInt("mapStatus_"));
            // lastMapId_ is the status minus one for the courts after CLASSIC, 5 for CLASSIC and
            // -1 for RANDOM. For example, SPACE (1) gives 0 and DESERT (5) gives 4.
            Assert.Equal(status == 0 ? 5 : status == 6 ? -1 : status - 1, PlayerPrefs.GetInt("lastMapId_"));
        }
    }

    // ---- Power-ups ----

    [Fact]
    public void PowerUpsSpawnBetweenTheBasketsAndTheTakenOneWorksForItsTimeThenRestores()
    {
        // Power-ups are turned on through the saved powerUpStatus_ before Launch(false).
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("powerUpStatus_", 1);
        Play.Launch(false);
        StartMatch();
        // None has spawned at 3.9 s, and one is live by 12.1 s. Its name picks its row in Kinds,
        // and Single fails on a name that is not in the table.
        Play.Wait(3.9f);
        Assert.Empty(Spawned());
        Play.Wait(8.2f);
        GameObject p = Spawned()[0];
        Assert.True(Host.ActiveInHierarchy(p));
        // The spawn lies within x -6.59 to 6.59 and y -6 to 6.
        Assert.InRange(p.transform.position.x, -6.59f, 6.59f);
        Assert.InRange(p.transform.position.y, -6f, 6f);
        var kind = Kinds.Single(k => k.kind == p.name);

        // Touch comes first so the kind's own team is the last hit. Played is cleared so that the
        // sound found afterwards must come from this take.
        Touch(kind.team);
        Host.Played.Clear();
        Host.Contact(Play.Obj("Top"), p, ContactKind.TriggerEnter);
        Play.Wait(0.4f);
        // After taking, the power-up is destroyed (Unity's bool gives false) and
        // "effectSource:popTake" is in Host.Played.
        Assert.True(!p);
        Assert.Contains("effectSource:popTake", Host.Played);
        Assert.Equal(kind.on, Effect(kind.target), 3);

        // Once the kind's seconds (4, 6 or 7 in Kinds) have passed, the target reads its off value
        // again. For example, the bigger ball takes Top from 0.3 back to 0.1938764.
        Play.Wait(kind.seconds);
        Assert.Equal(kind.off, Effect(kind.target), 3);
        Play.NoErrors();
    }

    [Fact]
    public void EachPowerUpAppliesItsEffectToTheLastHitTeamOrItsOpponent()
    {
        foreach (var kind in Kinds)
        {
            // A fresh launch per kind keeps one effect from leaking into the next. The power-up
            // object is switched on directly rather than waiting for a spawn.
            Play.Launch();
            GameObject p = Play.Obj(kind.kind);
            p.SetActive(true);
            Touch(kind.team);
            Host.Contact(Play.Obj("Top"), p, ContactKind.TriggerEnter);
            Play.Wait(0.4f);
            Assert.True(Math.Abs(kind.on - Effect(kind.target)) < 0.001f, kind.kind);
            // Swaps Red and Blue through a "#" placeholder so the first swap is not undone.
            // "BlueonlyPota_" becomes "RedonlyPota_" and "RedPlayer1 jumps" becomes "BluePlayer1
            // jumps". Top has no team and is skipped, and the other side must still read its off
            // value.
            string otherTeam = kind.target.Replace("Red", "#").Replace("Blue", "Red").Replace("#", "Blue");
            Assert.True(otherTeam == "Top" || Math.Abs(kind.off - Effect(otherTeam)) < 0.001f, kind.kind);
        }
        Play.NoErrors();
    }

    [Fact]
    public void AnEffectTakenForOneTeamEndsTheOtherTeamsEffectOfItsKind()
    {
        // What red takes first, what then ends it (taken by that team) and red's normal value.
        var pairs = new[]
        {
            ("GREENpowerupPlayerBigger", "blue", "REDpowerupPlayerSmaller", "RedPlayer1", 1f),
            ("GREENpowerupPlayerJumpIncrease", "blue", "REDpowerupPlayerJumpDecrease", "RedPlayer2 force", 5500f),
            ("REDpowerupPlayerOwnFreeze", "red", "GREENpowerupPlayerOppFreeze", "RedPlayer1 jumps", 1f),
            ("REDpowerupBasketOwnIncrease", "blue", "GREENpowerupBasketOwnDecrease", "RedonlyPota_", 1f),
        };
        // Red takes the first kind, then the second kind is taken by the given team. In the first
        // row, RedPlayer1 must read 1 rather than the 1.25 of PlayerBigger, because an effect of
        // the same kind on the other side ends it.
        foreach (var (first, team, second, target, off) in pairs)
        {
            Play.Launch();
            foreach (var (kind, by) in new[] { (first, "red"), (second, team) })
            {
                GameObject p = Play.Obj(kind);
                p.SetActive(true);
                Touch(by);
                Host.Contact(Play.Obj("Top"), p, ContactKind.TriggerEnter);
                Play.Wait(0.4f);
            }
            Assert.True(Math.Abs(off - Effect(target)) < 0.001f, second);
        }
        Play.NoErrors();
    }

    [Fact]
    public void BeforeAnyoneTouchesTheBallOnlyTheBallPowerUpsWork()
    {
        // With no Touch since the launch there is no last-hit team.
        Play.Launch();
        GameObject bigger = Play.Obj("GREENpowerupPlayerBigger");
        bigger.SetActive(true);
        Host.Contact(Play.Obj("Top"), bigger, ContactKind.TriggerEnter);
        Play.Wait(0.4f);
        // The player power-up is not taken: it still exists and neither player's size changes.
        Assert.True((bool)bigger);
        Assert.Equal(1f, Effect("RedPlayer1"), 3);
        Assert.Equal(1f, Effect("BluePlayer1"), 3);

        GameObject ball = Play.Obj("YELLOWpowerupballSmallerObj");
        ball.SetActive(true);
        Host.Contact(Play.Obj("Top"), ball, ContactKind.TriggerEnter);
        Play.Wait(0.4f);
        // The ball power-up needs no team, so it is taken and shrinks Top to 0.145, the on value
        // in Kinds.
        Assert.True(!ball);
        Assert.Equal(0.145f, Effect("Top"), 3);
        Play.NoErrors();
    }

    [Fact]
    public void TheNextRoundAndQuittingRemovePowerUpsAndResetEveryEffect()
    {
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("powerUpStatus_", 1);
        Play.Launch(false);
        StartMatch();
        Play.Wait(12.1f);
        GameObject[] spawned = Spawned();
        Assert.NotEmpty(spawned);
        // With red as the last hit, five effects are started by calling powerUps_ directly instead
        // of by contact.
        Touch("red");
        PowerUps.PlayerBig(0);
        PowerUps.PlayerBasketDecrease(1);
        PowerUps.ballBig();
        PowerUps.PlayerFreeze(1);
        PowerUps.PlayerJumpIncrease(0);
        Play.Wait(0.4f);

        // The goal coroutine is started by hand. 6.5 s later red has 1 point, every spawned
        // power-up is gone and every effect is normal, although the 7 s effects such as ballBig
        // could not have timed out yet.
        Play.Main.StartCoroutine(Play.Main.redGoal_InFunction());
        Play.Wait(6.5f);
        Assert.Equal("1", Play.Text("RedScore"));
        Assert.All(spawned, p => Assert.True(!p));
        Assert.Equal(0.1938764f, Effect("Top"), 3);
        Assert.Equal(1f, Effect("RedPlayer1"), 3);
        Assert.Equal(1f, Effect("BlueonlyPota_"), 3);
        Assert.Equal(1f, Effect("BluePlayer1 jumps"));
        Assert.Equal(5500f, Effect("RedPlayer2 force"));

        // In the next round power-ups spawn again. returnMenuinGame also removes them, undoes
        // PlayerSmall(1) on BluePlayer2 and turns powerUps off, so nothing spawns in the following
        // 12.1 s.
        Play.Wait(12f);
        spawned = Spawned();
        Assert.NotEmpty(spawned);
        PowerUps.PlayerSmall(1);
        Play.Wait(0.4f);
        Play.Main.returnMenuinGame();
        Play.Wait(0.4f);
        Assert.All(spawned, p => Assert.True(!p));
        Assert.Equal(1f, Effect("BluePlayer2"), 3);
        Assert.False(Play.Main.powerUps);
        Play.Wait(12.1f);
        Assert.Empty(Spawned());
        Play.NoErrors();
    }

    [Fact]
    public void WithPowerUpsOffAMatchSpawnsNone()
    {
        // Play.Launch() leaves powerUpStatus_ unset, which shows as OFF in the defaults check, so
        // nothing has spawned even after the 12.1 s that sufficed elsewhere.
        Play.Launch();
        StartMatch();
        Play.Wait(12.1f);
        Assert.Empty(Spawned());
        Play.NoErrors();
    }
}
