// The game's scene, built in code: in Unity it is loaded from the project's scene file. It holds
// the objects the scripts find by name or tag, with the components and inspector values they read,
// in the parent/child layout the code relies on; art and sounds are blank named placeholders.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Scene
{
    /// <summary>
    /// Index i here, in RolePlayers and in the players' parked x values all describe the same
    /// player. Players and Customize build Customization field names from these strings, such as
    /// "kafalar_" + "bluepivot" + "Real", so each string must match a field exactly or Set throws.
    /// </summary>
    static readonly string[] Roles = { "bluepivot", "blueguard", "redpivot", "redguard" };
    /// <summary>
    /// These names also yield the outfit tag prefix in Players, which drops the last seven
    /// characters, lowercases what is left and adds the final digit. So each name must end in
    /// "Player" plus one digit.
    /// </summary>
    static readonly string[] RolePlayers = { "BluePlayer1", "BluePlayer2", "RedPlayer1", "RedPlayer2" };
    /// <summary>
    /// Order matters: Players hands the first three (Head, RightArm, LeftArm) to the
    /// tenParcalari_…Real fields.
    /// </summary>
    static readonly string[] BodyParts = { "Head", "RightArm", "LeftArm", "RightLeg", "LeftLeg" };
    /// <summary>
    /// Every player gets each piece as a sprite tagged with its prefix plus the piece, for example
    /// "blue1Hair" or "red2Shoes1".
    /// </summary>
    static readonly string[] Outfit = { "Hair", "HairOutline", "Shirt", "ShirtOutline", "Shoes1", "Shoes2" };
    /// <summary>
    /// Parallel to CountryCodes: entry i of one belongs with entry i of the other, so both lists
    /// must keep the same length and order.
    /// </summary>
    static readonly string[] Countries = { "Turkey", "Germany", "France", "Italy", "Spain", "England", "Brazil", "Argentina",
        "United States", "Canada", "Japan", "China", "Russia", "Greece", "Serbia", "Australia" };
    /// <summary>
    /// Besides going to MainScript.countriesIOC, each code names one button on the country-pick
    /// panel.
    /// </summary>
    static readonly string[] CountryCodes = { "TUR", "GER", "FRA", "ITA", "ESP", "GBR", "BRA", "ARG",
        "USA", "CAN", "JPN", "CHN", "RUS", "GRE", "SRB", "AUS" };
    /// <summary>
    /// Each entry becomes an active panel under ControlButtonsPanel holding one button named after
    /// the entry plus "Button".
    /// </summary>
    static readonly string[] Overlays = { "onePlayer_oneButtonMode", "onePlayer_twoButtonsMode", "twoPlayers_oneButtonMode",
        "twoPlayers_TwoButtonsMode", "cpuvscpuModeButtons", "penaltyMode_oneButtonMode", "multiplayer_RedoneButtonMode",
        "multiplayer_RedtwoButtonsMode", "multiplayer_BlueoneButtonMode", "multiplayer_BluetwoButtonsMode" };

    /// <summary>The coins the daily reward's claim button passes to MainMenuScript.claim.</summary>
    public const int DailyReward = 100;

    /// <summary>
    /// Creates the whole scene, and the order of the calls matters. Menus returns the
    /// MainMenuScript that Customize and GoldBars fill in. GoldBars finds its panels by name with
    /// Host.FindAny, so it must run after Menus and Customize have created them.
    /// </summary>
    public static void Build()
    {
        GameObject camera = Obj("Main Camera", null, "MainCamera");
        camera.transform.position = new Vector3(0f, 0f, -10f);
        camera.AddComponent<Camera>().orthographicSize = 5f;
        camera.AddComponent<FPSDisplay>().last20Frame = new float[50];

        GameObject main = Obj("MainObj");
        MainScript m = main.AddComponent<MainScript>();
        Customization c = main.AddComponent<Customization>();
        ApiClass_ api = Obj("Online").AddComponent<ApiClass_>();
        // The three opponent lists start with 50 empty strings each, so their Count is 50 from the
        // start rather than 0.
        api.opponentName = Enumerable.Repeat("", 50).ToList();
        api.opponentId = Enumerable.Repeat("", 50).ToList();
        api.opponentScores = Enumerable.Repeat("", 50).ToList();
        GameObject plugins = Obj("PluginDeposu");
        plugins.AddComponent<adsManager>();
        plugins.AddComponent<Player_AI>();
        Obj("Everyplay").AddComponent<EveryplayRecButtons>();
        // Clips gives every AudioClip field of the controller a blank clip named after that field.
        Clips(Sound("effectSource").AddComponent<effectController>());
        Clips(Sound("effectSourceBall").AddComponent<effectControllerBall>());
        Sound("musicSource");

        Court(m);
        Players(c);
        GameObject ui = Obj("UI Root");
        Hud(m, api, ui);
        MainMenuScript menu = Menus(m, c, api, ui);
        Customize(menu, c, ui);
        GoldBars(menu, c);
    }

    /// <summary>The court: floor, baskets at the goal lines (each with its goal trigger), out zones beside the court,
    /// ball, spawn and out points, maps, weather.</summary>
    static void Court(MainScript m)
    {
        // The floor is the only object tagged Ground. It sits at y -4.6, just below the players'
        // spawn height of -3.2.
        Obj("Floor", null, "Ground").transform.position = new Vector3(0f, -4.6f, 0f);
        Point("BlueKaleSpawnPoint", -8.59f, -0.5f);
        Point("RedKaleSpawnPoint", 8.59f, -0.5f);
        // The out points share y 240 with the baskets and the ball's starting place, far above the
        // spawn points near y -0.5 and -3.2.
        Point("BlueKaleOutPoint", -30f, 240f);
        Point("RedKaleOutPoint", 30f, 240f);
        Point("BallOutPoint", 0f, 240f);
        Point("BallSaverTop", 0f, 13f);
        Point("BallSaverRight", -1.6f, 14.9f);
        Point("BallSaverLeft", -26.6f, 14.9f);
        Point("BluePlayer1SpawnPoint", -4.2f, -3.2f);
        Point("BluePlayer2SpawnPoint", -8.6f, -3.2f);
        Point("RedPlayer1SpawnPoint", 4.2f, -3.2f);
        Point("RedPlayer2SpawnPoint", 8.6f, -3.2f);
        // Basket returns the parent object. The blue one stands at x -30 and the red one at +30,
        // the same x as the matching out points.
        m.blueKale = Basket("Blue", "areaEffectorLeft", -30f);
        m.redKale = Basket("Red", "areaEffectorRight", 30f);
        // The out zones carry goalTrigger too, at x ±11, just outside the basket spawn points at
        // ±8.59.
        Point("BlueAutZone", -11f, -3f).AddComponent<goalTrigger>();
        Point("RedAutZone", 11f, -3f).AddComponent<goalTrigger>();

        // The ball sprite is built at the root with its shadow as a child, then moved up to y 240
        // and scaled down uniformly.
        GameObject top = Art("Top", null);
        Art("TopShadow", top).AddComponent<DropShadow>();
        top.transform.position = new Vector3(0f, 240f, 0f);
        top.transform.localScale = new Vector3(0.1938764f, 0.1938764f, 0.1938764f);
        top.AddComponent<Rigidbody2D>();
        top.AddComponent<ballStart>();
        powerUps_ u = top.AddComponent<powerUps_>();
        // Every public GameObject field of powerUps_ is filled by reflection with an inactive
        // sprite named after the field and carrying powerUpTake. A GameObject field later added to
        // powerUps_ is therefore filled without any change here.
        foreach (FieldInfo f in typeof(powerUps_).GetFields().Where(f => f.FieldType == typeof(GameObject)))
        {
            GameObject prefab = Off(Art(f.Name, null));
            prefab.AddComponent<powerUpTake>();
            f.SetValue(u, prefab);
        }
        m._Top = top;

        // The params overload of Off deactivates all six maps and returns them as the array that
        // MainScript.mapList holds.
        m.mapList = Off(Obj("SpaceMap"), Obj("WaterMap"), Obj("BeachMap"), Obj("StreetMap"), Obj("DesertMap"), Obj("ClassicMap"));
        m.rainObj = Off(Obj("Rain"));
        m.snowObj = Off(Obj("Snow"));
        m._timeScale = 1f;
        m.easeCurveIn = new AnimationCurve();
        m.easeCurveOut = new AnimationCurve();
        m.countries = Countries.ToList();
        m.countriesIOC = CountryCodes.ToList();
    }

    /// <summary>
    /// For side "Blue" this gives BluePota at (x, 240) with these children: the sprite
    /// BlueonlyPota_, which holds BlueRim tagged potaCollider (the sprite argument is created
    /// before the rim), then BlueonlyPota_outparts_, the effector object and BlueGoalTrigger.
    /// </summary>
    static GameObject Basket(string side, string effector, float x)
    {
        GameObject pota = Obj(side + "Pota");
        pota.transform.position = new Vector3(x, 240f, 0f);
        Obj(side + "Rim", Art(side + "onlyPota_", pota), "potaCollider");
        Art(side + "onlyPota_outparts_", pota);
        Obj(effector, pota).AddComponent<areaEffector>();
        Obj(side + "GoalTrigger", pota).AddComponent<goalTrigger>();
        return pota;
    }

    /// <summary>The four players (parked above the court) with their body parts, feet, looks and heads.</summary>
    static void Players(Customization c)
    {
        // The parked x values are indexed like RolePlayers: the blue players go left and the red
        // players right, all at y 245, far above the court.
        float[] parkedX = { -12f, -26f, 12f, 26f };
        for (int i = 0; i < 4; i++)
        {
            string name = RolePlayers[i];
            GameObject p = Obj(name);
            p.transform.position = new Vector3(parkedX[i], 245f, 0f);
            p.AddComponent<Rigidbody2D>();
            // Names ending in "1" get 4300 and the others get 5500, so BluePlayer1 and RedPlayer1
            // share one value.
            p.AddComponent<PlayerController>().ziplama_factor = name.EndsWith("1") ? 4300f : 5500f;
            foreach (string part in BodyParts)
            {
                Art(part, p);
            }
            // Each player gets two GroundCheck feet, told apart only by isLeft.
            Obj("LeftFoot", p).AddComponent<GroundCheck>().isLeft = true;
            Obj("RightFoot", p).AddComponent<GroundCheck>().isLeft = false;
            // For "BluePlayer1" (length 11) the first 4 characters "Blue" become "blue" and the
            // final "1" is added, giving "blue1". For "RedPlayer2" (length 10) this gives "red2".
            string tagPrefix = name.Substring(0, name.Length - 7).ToLower() + name.Substring(name.Length - 1);
            foreach (string piece in Outfit)
            {
                Art(piece, p, tagPrefix + piece);
            }
            // This fills kafalar_<role>Real with the five sprites Kafa1..Kafa5, children of this
            // player.
            Set(c, "kafalar_" + Roles[i] + "Real", Many(Art, "Kafa", 5, p));
            // FindChild finds the body-part sprites made just above. Take(3) keeps Head, RightArm
            // and LeftArm in BodyParts order.
            Set(c, "tenParcalari_" + Roles[i] + "Real", BodyParts.Take(3).Select(n => p.transform.FindChild(n).gameObject).ToArray());
        }
    }

    /// <summary>The settings panel (active at load: MainScript finds its toggles, then switches it off), the
    /// match HUD and controls, the pause and match-end panels.</summary>
    static void Hud(MainScript m, ApiClass_ api, GameObject ui)
    {
        // The five toggle sprites are only named children of the settings panel; they are not
        // stored in any field here.
        m.settingsPanel = Panel("SettingsPanel", ui, true);
        Many(Icon, m.settingsPanel, "musicToggleSprite", "effectsToggleSprite", "replaysToggleSprite", "twoButtonsToggleSprite", "endlessToggleSprite");
        // Fields with a single name makes one button and stores it in MainScript's field of that
        // same name.
        Fields(m, Button, m.settingsPanel, "everyplayOpenButtoninSetMenu");

        Label("playerinfo_Blue", ui);
        Label("playerinfo_Red", ui);
        Label("lastHitLogObj", ui);
        Label("musicByMelvira", ui, "MUSIC BY MELVIRA").transform.localPosition = new Vector3(0f, -440f, 0f);
        Button("everyPlayOpenButton", ui);
        Button("replayButton", ui).transform.localPosition = new Vector3(1200f, -250f, 0f);
        // These are arrowIcon1..arrowIcon4, all inactive, stored in order.
        m.arrowIcons = Off(Many(Icon, "arrowIcon", 4, ui));
        // The goal and out panels stay active while their sprites start at scale zero.
        Zero(Icon("goalSprite", Panel("GoalPanel", ui, true)));
        Zero(Icon("autSprite", Panel("AutPanel", ui, true)));
        GameObject controls = Obj("ControlButtonsPanel", ui);
        controls.AddComponent<PlayerButtonControls>();
        foreach (string overlay in Overlays)
        {
            Button(overlay + "Button", Panel(overlay, controls, true));
        }

        // The chained assignment stores the inactive, transparent panel in MainScript and keeps a
        // local reference for adding its buttons.
        GameObject inGame = m.ingamePanel = Panel("InGamePanel", ui);
        Button("resumeButton", inGame).transform.localPosition = new Vector3(0f, 537f, 0f);
        Button("rematchButton", inGame).transform.localPosition = new Vector3(0f, 638f, 0f);
        Button("menuButton", inGame).transform.localPosition = new Vector3(0f, 740f, 0f);

        GameObject end = m.endgamePanel = Panel("EndGamePanel", ui);
        Icon("BlueWins", end).transform.localPosition = new Vector3(0f, 700f, 0f);
        Icon("RedWins", end).transform.localPosition = new Vector3(0f, 700f, 0f);
        Button("menuButtonEndGame", end).transform.localPosition = new Vector3(0f, 803f, 0f);
        Button("rematchButtonEndGame", end).transform.localPosition = new Vector3(0f, 603f, 0f);
        Button("fbShareButtonEndGame", end).transform.localPosition = new Vector3(0f, 701f, 0f);
        // Each score has two labels, one on the HUD and one on the end panel, both starting at
        // "0"; index 0 is always the HUD copy.
        m.blueScoreStatusLabel = new[] { Label("BlueScore", ui, "0"), Label("BlueScoreEnd", end, "0") };
        m.redScoreStatusLabel = new[] { Label("RedScore", ui, "0"), Label("RedScoreEnd", end, "0") };
        // Fields returns its array, and Zero takes params, so all three win sprites shrink to zero
        // in one call.
        Zero(Fields(m, Icon, end, "endGameWinSprite1 endGameWinSprite2 endGameWinSprite3"));

        GameObject multiEnd = m.MultiEndGamePanel = Panel("MultiEndGamePanel", ui);
        Many(Label, multiEnd, "MpEndStatusText_", "MpEndStatusText_S", "LeftLastStatusEndMatch", "RightLastStatusEndMatch",
            "EndMultiLeftNickSearchingPlayer_mp", "EndMultiLeftNickSearchingPlayer_mpS", "EndMultiLeftRank_mp", "EndMultiLeftRank_mpS",
            "EndMultiRightNickSearchingPlayer_mp", "EndMultiRightNickSearchingPlayer_mpS", "EndMultiRightRank_mp", "EndMultiRightRank_mpS");
        Icon("EndMultiplayerMatchBackground_", multiEnd);
        Zero(Fields(m, Icon, multiEnd, "endGameMultiWinSprite1 endGameMultiWinSprite2 endGameMultiWinSprite3"));
        // Both sets of four dummies are inactive sprites directly under the UI root. One set is
        // stored in MainScript and the other in ApiClass_.
        m.dummiesForMPEnd = Off(Many(Art, "mpEndDummy", 4, ui));
        api.dummiesForMP = Off(Many(Art, "mpDummy", 4, ui));
    }

    /// <summary>Main menu, online screens, tournament screens and the dialogs the menus open.</summary>
    static MainMenuScript Menus(MainScript m, Customization c, ApiClass_ api, GameObject ui)
    {
        // Unlike the other panels, which Panel leaves at alpha 0, the main menu panel starts
        // active and fully opaque.
        GameObject menuPanel = m.mainMenuPanel = Panel("MainMenuButtonsPanel", ui, true, 1f);
        MainMenuScript menu = menuPanel.AddComponent<MainMenuScript>();
        m.backButtons = new[] { Button("backButton", menuPanel) };
        Fields(m, Button, menuPanel, "settingsButton settingsButtonShadow");
        m.inProgressTournament = Off(Many(Icon, "inProgressTournament", 4, menuPanel));
        // Canvas is a root object, not under the UI root, and its CanvasGroup starts fully
        // transparent.
        GameObject canvas = menu.Canvas = Obj("Canvas");
        canvas.AddComponent<CanvasGroup>().alpha = 0f;

        // Each name is both the object name and a public MainScript field set through reflection;
        // a name with no matching field makes Set throw. All of these panels start inactive.
        foreach (string name in ("countrypickPanel needAmateurPanel needSeniorPanel dailyRewPanel clickGoldPanel insuffPanel "
            + "insuffGoldinFormPanel fixturPanel youcantrestartPanel tournamentSurePanel").Split(' '))
        {
            Set(m, name, Panel(name, ui));
        }
        // This relies on the loop above having already stored countrypickPanel. The buttons are
        // named by code, for example "TUR" or "GBR".
        foreach (string code in CountryCodes)
        {
            Button(code, m.countrypickPanel);
        }
        // With DailyReward at 100 the text reads "CLAIM [FFff00]100 [-]COINS!!!". In NGUI markup
        // [FFff00] starts a colour and [-] ends it, so only the amount is coloured.
        string offer = "CLAIM [FFff00]" + DailyReward + " [-]COINS!!!";
        // Both labels get the same text, and both are stored on MainMenuScript.
        menu.dailyrewLabelAmounthtext1 = Label("dailyrewLabelAmounthtext1", m.dailyRewPanel, offer);
        menu.dailyrewLabelAmounthtext2 = Label("dailyrewLabelAmounthtext2", m.dailyRewPanel, offer);
        Button("claimButton", m.dailyRewPanel); // calls MainMenuScript.claim(DailyReward)
        Zero(Fields(m, Icon, m.dailyRewPanel, "dailygoldSpriteWin dailygoldSpriteWin2 dailygoldSpriteWin3"));

        GameObject fixture = m.fixturPanel;
        // Each space-separated name is a MainScript field and also the label's object name.
        Fields(m, Label, fixture, "champLabel runnerupLabel getRewardText getRewardText_afterEndTournament "
            + "getRewardText_afterEndTournamentSecLoss getRewardText_afterEndTournamentFirstLoss afterrewCount1 afterrewCount2 afterrewCount3");
        m.fixCupSprite = Icon("fixCupSprite", fixture);
        m.fiksturbackButton = Button("fiksturbackButton", fixture);
        // Every tournament button listed here starts inactive, apart from fiksturbackButton above.
        Off(Fields(m, Button, fixture, "getRewardButton fiksturStartbuttonMatch1 fiksturStartbuttonMatch2 backMenuButtonAfterWin "
            + "startSecondMatchAfterFirstWininTournament getRewardAfterFirstLoseinTournament getRewardAfterSecondWininTournament "
            + "getRewardAfterSecondLoseinTournament"));
        Zero(Fields(m, Icon, fixture, "rewAfterAfter1 rewAfterAfter2 rewAfterAfter3 tournamentgoldSpriteWin"));
        // cflag_row1..cflag_row4 are UI sprites on the fixture panel, stored in order.
        m.cflag_rows = Many(Icon, "cflag_row", 4, fixture);

        menu.tournamentPanel = Panel("chooseTournamentPanel", ui);
        // The cup buttons sit under the tournament panel but are stored on MainScript, not on
        // MainMenuScript.
        Fields(m, Button, menu.tournamentPanel, "cup1 cup2 cup3");

        m.MuliplayerMenuPanel = Panel("MultiplayerPanel", ui);
        // These labels belong to ApiClass_ fields even though their panel is stored in MainScript.
        Fields(api, Label, m.MuliplayerMenuPanel, "myNick myWinCount myLossCount myinfoPoint myinfoRanking whichSeason howManyDaysLeft");
        // nick_1..nick_7 and puan_1..puan_7 pair up by index.
        api.nick_ = Many(Label, "nick_", 7, m.MuliplayerMenuPanel);
        api.puan_ = Many(Label, "puan_", 7, m.MuliplayerMenuPanel);
        m.leaderBoardFullPanel = Panel("LeaderBoardFull", ui);
        api.LPage = Label("LPage", m.leaderBoardFullPanel);
        // Each list name is an ApiClass_ field that receives ten labels named after it, for
        // example Lobjs1..Lobjs10.
        foreach (string list in new[] { "Lobjs", "LNobjs", "LSobjs", "LWobjs", "LLobjs" })
        {
            Set(api, list, Many(Label, list, 10, m.leaderBoardFullPanel));
        }
        m.MultiRematchRequestPanel = Panel("RematchRequestPanel", ui);
        Fields(api, Label, m.MultiRematchRequestPanel, "RematchRequestLabel RematchRequestCounter RematchResultLabel");
        Fields(api, Button, m.MultiRematchRequestPanel, "RematchRequestBackButton RematchRequestButton");
        Fields(m, Button, m.MultiRematchRequestPanel, "MultiRematchRequestPanelCancelButton");

        m.firstRegisterScreenPanel = Panel("RegisterScreen", ui);
        Label("statusregLabel_", m.firstRegisterScreenPanel);
        api.nicknameField = Label("nicknameField", m.firstRegisterScreenPanel, "Enter a Nickname");
        // The valid bar is an active panel inside the inactive register screen, so it only shows
        // once that screen is switched on.
        api.validBar = Panel("validBar", m.firstRegisterScreenPanel, true);
        api.validLabel = Label("validLabel", api.validBar);
        Fields(api, Button, m.firstRegisterScreenPanel, "okButtonRed okButtonGreen");
        GameObject connecting = Panel("ConnectingToserver", ui, true);
        api.connectServerLabel = Label("connectServerLabel", connecting);
        api.connecttedServerLabel = Label("connecttedServerLabel", connecting, "CONNECTED!");
        // The "CONNECTED!" label starts fully transparent, inside a connecting panel that is
        // itself active.
        api.connecttedServerLabel.GetComponent<UILabel>().alpha = 0f;
        Label("ldslds", Panel("LoggingScreen", ui, true));
        Label("quittimercounter", Panel("quitPanel", ui, true), "3");
        m.joinRoomPanelObj = Panel("joinRoomPanel", ui, true);
        // The three online-count labels are not stored in any field.
        Many(Label, m.joinRoomPanelObj, "onlineCount1text", "onlineCount2text", "onlineCount3text");
        GameObject starting = m.startingMultiplayerMatchObj = Panel("startingMultiplayerMatch", ui, true);
        Many(Label, starting, "searchingPlayer_mp", "searchingPlayer_mpS", "BlueNickSearchingPlayer_mp", "BlueNickSearchingPlayer_mpS",
            "BlueRank_mp", "BlueRank_mpS", "RedNickSearchingPlayer_mp", "RedNickSearchingPlayer_mpS", "RedRank_mp", "RedRank_mpS");
        Icon("startingMultiplayerMatchBackground_", starting);
        m.networkErrorPanelObj = Panel("networkErrorPanel", ui, true);
        m.firstnetworkErrorPanelObj = Panel("firstnetworkErrorPanel", ui, true);
        Panel("ServerErrorOccurred", ui, true);
        Panel("areyousureexit", ui, true);

        // One panel object is shared by MainMenuScript and Customization, and it starts active.
        menu.MatchSettingsPanel = c.MatchSettingsPanel = Panel("MatchSettingsPanel", ui, true);
        menu.MatchSettingsPanel.transform.localPosition = new Vector3(0f, 24.00032f, 0f);
        // Each setting has two labels, suffixed 1 and 2.
        c.powerUpTexts = Many(Label, "powerUpText", 2, menu.MatchSettingsPanel);
        c.weatherTexts = Many(Label, "weatherText", 2, menu.MatchSettingsPanel);
        c.backgroundTexts = Many(Label, "backgroundText", 2, menu.MatchSettingsPanel);
        return menu;
    }

    /// <summary>The customise screen: tabs, buy buttons, the four preview figures and the look panels.</summary>
    static void Customize(MainMenuScript menu, Customization c, GameObject ui)
    {
        // One CustomizePanel object is stored in both scripts under blueCustPanel.
        GameObject panel = menu.blueCustPanel = c.blueCustPanel = Panel("CustomizePanel", ui);
        // Both start buttons are inactive and shared by the two scripts.
        menu._1playerStartButton = c._1playerStartButton = Off(Button("1playerStartButton", panel));
        menu._2playersStartButton = c._2playersStartButton = Off(Button("2playersStartButton", panel));
        // The tabs, change arrows and backgrounds are stored in Customization and start inactive.
        Off(Fields(c, Icon, panel, "bluepivotTab blueguardTab redpivotTab redguardTab bluepivotChangeArrows blueguardChangeArrows "
            + "redpivotChangeArrows redguardChangeArrows BackgroundBlue BackgroundRed"));
        Off(Fields(c, Label, panel, "bluepivot_Counterform blueguard_Counterform redpivot_Counterform redguard_Counterform"));
        Fields(c, Label, panel, "customizemainlabel customizemainlabel2 customizemainlabel3 customizemainlabel4");
        Fields(c, Icon, panel, "bluepivorarrow blueguardarrow redpivorarrow redguardarrow");
        for (int i = 0; i < 4; i++)
        {
            // For role i the button is named, for example, "BUYCURRENTFORMbluepivot". Its name is
            // also the Customization field, and its price label, a child of the button, is
            // "priceBUYCURRENTFORMbluepivot".
            GameObject buy = Off(Button("BUYCURRENTFORM" + Roles[i], panel));
            Set(c, buy.name, buy);
            Set(c, "price" + buy.name, Label("price" + buy.name, buy));
            GameObject dummy = Off(Art("dummy" + Roles[i], panel));
            // For i = 0..3 the preview figures sit at x -300, -100, 100 and 300.
            dummy.transform.localPosition = new Vector3(-300f + 200f * i, -60f, 0f);
            Set(c, dummy.name, dummy);
            // These kafalar_<role> fields, without "Real", hold the preview figure's heads,
            // separate from the players' own heads.
            Set(c, "kafalar_" + Roles[i], Many(Art, "Kafa", 5, dummy));
            // The preview's tenParcalari_<role> gets three sprites named Skin1..Skin3, not the
            // body-part names the players use.
            Set(c, "tenParcalari_" + Roles[i], Many(Art, "Skin", 3, dummy));
        }
        // The blue looks panel is only created here; only the red one is stored, in
        // MainMenuScript.redCustPanel.
        Looks("Blue", ui);
        menu.redCustPanel = Looks("Red", ui);

        c.easeCurveIn = new AnimationCurve();
        c.easeCurveOut = new AnimationCurve();
        c.hairs = Sprites("hair", 5);
        c.hairs_outlines = Sprites("hairOutline", 5);
        c.shirts = Sprites("shirt", 5);
        c.shirts_outlines = Sprites("shirtOutline", 5);
        c.shoes = Sprites("shoes", 4);
        // Forty colours darken evenly: i = 0 gives (1, 0.85, 0.7) and i = 39 gives about (0.35,
        // 0.29, 0.21).
        c.tenrenkleri = Enumerable.Range(0, 40).Select(i => new Color(1f - i / 60f, 0.85f - i / 70f, 0.7f - i / 80f, 1f)).ToArray();
        // Forty colours run from black at i = 0 to about (0.975, 0.49, 0) at i = 39.
        c.sacrenkleri = Enumerable.Range(0, 40).Select(i => new Color(i / 40f, i / 80f, 0f, 1f)).ToArray();
        // Eight positions, all starting at the zero vector.
        c.startDummyPositions = new Vector3[8];
        // Kits 0-7 (the first head) are free; the others cost 100 coins per head group.
        bool[] locks = Enumerable.Range(0, 40).Select(i => i >= 8).ToArray();
        // Each role gets its own copy, so unlocking a kit in one role's array leaves the others
        // unchanged.
        c.formalarLockStatusBluePivot = (bool[])locks.Clone();
        c.formalarLockStatusBlueGuard = (bool[])locks.Clone();
        c.formalarLockStatusRedPivot = (bool[])locks.Clone();
        c.formalarLockStatusRedGuard = (bool[])locks.Clone();
        // Integer division groups the kits by eight. Kit 5 costs 0, kit 8 costs 100, kit 20 costs
        // 200 (20 / 8 = 2) and kit 39 costs 400.
        c.formaFiyatListesiGoldint = Enumerable.Range(0, 40).Select(i => i / 8 * 100).ToArray();
        c.formaFiyatListesiGold = c.formaFiyatListesiGoldint.Select(p => p.ToString()).ToArray();
    }

    /// <summary>A side's hair, shirt and shoes panel (slid in from above, transparent) with the figure it dresses:
    /// active at launch, so that Customization.StartOutfitControl finds the figure's parts by name.</summary>
    static GameObject Looks(string side, GameObject parent)
    {
        // The panel starts active at y 1200 and, being made by Panel with its default alpha,
        // transparent.
        GameObject looks = Panel(side + "CustomizePanel", parent, true);
        looks.transform.localPosition = new Vector3(0f, 1200f, 0f);
        // Side "Blue" gives "BLUECustomizeDummy", and the parts follow as
        // "BLUECustomizeDummyShirtOutline", "DummyBlueHair" and so on.
        string dummy = side.ToUpper() + "CustomizeDummy";
        Many(Art, looks, dummy, dummy + "ShirtOutline", dummy + "Shoes1", dummy + "Shoes2", "Dummy" + side + "Hair", "Dummy" + side + "HairOutline");
        return looks;
    }

    /// <summary>The coin icons (animated by MainMenuScript; the first is tagged goldSprite) and the coin labels.</summary>
    static void GoldBars(MainMenuScript menu, Customization c)
    {
        // Panel i gets icon goldSprite<i+1>. The lookup is by name, so every one of these panels
        // must already exist; FindAny returns null for a missing name, and the icon would then be
        // made at the root.
        string[] panels = { "MainMenuButtonsPanel", "CustomizePanel", "chooseTournamentPanel", "MultiplayerPanel", "fixturPanel",
            "clickGoldPanel", "insuffPanel" };
        c.goldBarLabels = new GameObject[6];
        for (int i = 0; i < panels.Length; i++)
        {
            GameObject panel = Host.FindAny(panels[i]);
            // The fields filled are goldSpriteObj for the first panel, then
            // goldSpriteObj2..goldSpriteObj7.
            Set(menu, i == 0 ? "goldSpriteObj" : "goldSpriteObj" + (i + 1), Icon("goldSprite" + (i + 1), panel));
            // Only the first six panels get a coin label, which matches the six slots of
            // goldBarLabels; insuffPanel gets none.
            if (i < 6)
            {
                c.goldBarLabels[i] = Label("goldBarLabel" + (i + 1), panel);
            }
        }
        // Only the main menu's coin icon carries the goldSprite tag.
        menu.goldSpriteObj.tag = "goldSprite";
    }

    /// <summary>
    /// Every scene object is made through Host.Create, untagged and at the root unless a parent or
    /// tag is given.
    /// </summary>
    static GameObject Obj(string name, GameObject parent = null, string tag = "Untagged")
    {
        return Host.Create(name, parent, tag);
    }

    static GameObject Point(string name, float x, float y)
    {
        GameObject go = Obj(name);
        go.transform.position = new Vector3(x, y, 0f);
        return go;
    }

    static GameObject Sound(string name)
    {
        GameObject go = Obj(name);
        go.AddComponent<AudioSource>();
        return go;
    }

    /// <summary>A world sprite (SpriteRenderer).</summary>
    static GameObject Art(string name, GameObject parent)
    {
        return Art(name, parent, "Untagged");
    }

    static GameObject Art(string name, GameObject parent, string tag)
    {
        GameObject go = Obj(name, parent, tag);
        // Every sprite is set to opaque white.
        go.AddComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        return go;
    }

    /// <summary>An NGUI panel: a widget whose alpha its tweens fade. Inactive and transparent unless told.</summary>
    static GameObject Panel(string name, GameObject parent, bool active = false, float alpha = 0f)
    {
        GameObject go = Obj(name, parent);
        // The alpha is set before SetActive, so inactive panels start both hidden and transparent.
        go.AddComponent<UIWidget>().alpha = alpha;
        go.SetActive(active);
        return go;
    }

    static GameObject Label(string name, GameObject parent)
    {
        return Label(name, parent, "");
    }

    static GameObject Label(string name, GameObject parent, string text)
    {
        GameObject go = Obj(name, parent);
        go.AddComponent<UILabel>().text = text;
        return go;
    }

    static GameObject Icon(string name, GameObject parent)
    {
        GameObject go = Obj(name, parent);
        go.AddComponent<UISprite>();
        return go;
    }

    static GameObject Button(string name, GameObject parent)
    {
        GameObject go = Icon(name, parent);
        // The box collider turns a plain sprite into a button; NGUI sends clicks only to widgets
        // that have a collider.
        go.AddComponent<BoxCollider>();
        return go;
    }

    /// <summary>count objects named prefix1..prefixN.</summary>
    static GameObject[] Many(Func<string, GameObject, GameObject> make, string prefix, int count, GameObject parent)
    {
        // Numbering starts at 1, so Many(Icon, "arrowIcon", 4, ui) gives arrowIcon1..arrowIcon4.
        return Enumerable.Range(1, count).Select(i => make(prefix + i, parent)).ToArray();
    }

    static GameObject[] Many(Func<string, GameObject, GameObject> make, GameObject parent, params string[] names)
    {
        return names.Select(n => make(n, parent)).ToArray();
    }

    /// <summary>Makes one object per field name (space separated) and assigns it to that field of script.</summary>
    static GameObject[] Fields(object script, Func<string, GameObject, GameObject> make, GameObject parent, string names)
    {
        // Names are split on single spaces, and each object's name is then used as the field name.
        // A doubled space would yield an empty name, which Set rejects.
        GameObject[] made = Many(make, parent, names.Split(' '));
        foreach (GameObject go in made)
        {
            Set(script, go.name, go);
        }
        return made;
    }

    static void Set(object script, string field, object value)
    {
        // GetField sees only public fields. A name with no such field throws
        // MissingFieldException, naming the type and the field, while the scene is being built.
        FieldInfo f = script.GetType().GetField(field) ?? throw new MissingFieldException(script.GetType().Name, field);
        f.SetValue(script, value);
    }

    static GameObject Off(GameObject go)
    {
        // Returns the same object, so Off can wrap a creation call and still hand the object on.
        go.SetActive(false);
        return go;
    }

    static GameObject[] Off(params GameObject[] objects)
    {
        foreach (GameObject go in objects)
        {
            go.SetActive(false);
        }
        return objects;
    }

    /// <summary>Coin and banner sprites start shrunk to nothing; their tweens grow them.</summary>
    static void Zero(params GameObject[] objects)
    {
        foreach (GameObject go in objects)
        {
            go.transform.localScale = Vector3.zero;
        }
    }

    static Sprite[] Sprites(string prefix, int count)
    {
        // Blank sprites named prefix1..prefixN, for example hair1..hair5.
        return Enumerable.Range(1, count).Select(i => new Sprite { name = prefix + i }).ToArray();
    }

    /// <summary>Gives each AudioClip field of script a blank clip named after the field.</summary>
    static void Clips(MonoBehaviour script)
    {
        // Only fields whose declared type is exactly AudioClip are filled.
        foreach (FieldInfo f in script.GetType().GetFields().Where(f => f.FieldType == typeof(AudioClip)))
        {
            f.SetValue(script, new AudioClip { name = f.Name });
        }
    }
}
