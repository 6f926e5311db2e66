/*
 * Runs the game scene's menus and matches from one component. It turns saved PlayerPrefs into mode
 * flags, fades menu, tournament, multiplayer and in-match panels in and out with NGUI tweens, and
 * drives each match from kick-off through goals and outs to the end screen and gold rewards. Much
 * of the state sits in public flags and PlayerPrefs keys that other scripts also read. Start
 * resets the flags and schedules startInit, which restores the toggles and caches the power-up
 * component u. Update moves goal-side objects every frame and sends Escape to the open panel that
 * ranks highest. Goal and out coroutines update the scores, then call newRound, nextRoundforRed or
 * nextRoundforBlue.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Advertisements;

public class MainScript : MonoBehaviour {

    public List<GameObject> handsArray = new List<GameObject>();
    /// <summary>
    /// Set by matchSettingsInitialize from the weatherStatus_ preference: empty for 0, "rain" for 1
    /// and "snow" for 2. Any other stored value leaves the previous text and the rain and snow
    /// objects unchanged.
    /// </summary>
    public string weatherStatus_;
	/// <summary>
	/// Name of the active background, written by the three matchSettingsBGinit methods from the
	/// mapStatus_ preference, which they read as a value from 0 to 6.
	/// </summary>
	public string MapStatus_;
    /// <summary>
    /// Background objects. The BG init methods index entries 0 to 5 directly, so the array needs at
    /// least six entries or those branches throw.
    /// </summary>
    public GameObject[] mapList;
    public GameObject rainObj;
    public GameObject snowObj;
    public GameObject takenObj;
    /// <summary>
    /// Unity Ads game id, chosen in Start by platform. On a platform none of the three checks
    /// match, it stays null when requestVideoAds passes it to Initialize.
    /// </summary>
    private string gameId;
    /// <summary>
    /// Passed to Advertisement.Initialize as the test-mode argument. It is private and not assigned
    /// anywhere in this class, so it keeps the default false.
    /// </summary>
    private bool enableTestMode;


	public GameObject[] arrowIcons;

    //your program variables

    //main panel or single start tournament vs bot or multiplayer starting objects
    private bool canClickBack = true;
    /// <summary>
    /// _1player, _2players, _penaltymode and _cpuvscpumode mark the active match mode. When all
    /// four are false, Update treats the scene as the main menu, and Escape starts the quit
    /// countdown instead of pausing.
    /// </summary>
    public bool _1player;
    public bool _2players;
    public bool _penaltymode;
    public bool _cpuvscpumode;
    /// <summary>
    /// Mirrors replaysToggleStatus. When true and not in multiplayer, the round methods stop and
    /// start Everyplay recordings, and the goal coroutines slide the replay button in.
    /// </summary>
    public bool replayMode;
    /// <summary>
    /// True when twoButtonsToggleStatus is 1. contiuneFunction uses it to choose which control
    /// overlay to fade back in after a pause.
    /// </summary>
    public bool oneButtonMode;
    /// <summary>
    /// Chooses goalThreshold: 500 when true, 5 when false. It also sends the goal coroutines down
    /// their endless branches, which show an interstitial every seventh goal.
    /// </summary>
    public bool endlessMode;
    public bool tournamentOpenFlag = false;
    /// <summary>
    /// Panel flags like this one are set by the matching Open method and cleared by its Close
    /// method. Update reads them to decide which panel Escape closes.
    /// </summary>
    public bool youcantrestartFlag;
	public bool tournamentSureQuitFlag;
	public bool dailyRewardOpenFlag;
    public bool inSelectCountryOpenFlag;
    public bool insufficientGoldOpenFlag;
    public bool insufficientGoldFormOpenFlag;
    /// <summary>
    /// Escape closes the daily reward panel only while this and dailyRewardOpenFlag are both true.
    /// Start sets it true.
    /// </summary>
    public bool dailyRewardcanClosable;
    public bool inFixtureOpenFlag;
    public bool inClickGoldOpenFlag;

	public bool inNeedCompleteAmateur;
	public bool firstRegistertoMultiplayer;
	public bool inNeedCompleteSenior;

    /// <summary>
    /// Cleared for 2.3 s by goalFlagChanger. quitInMultiplayerGame will not report a forfeit or
    /// leave while it is false.
    /// </summary>
    public bool canGoal;
    /// <summary>
    /// Cleared for 3.6 s by autFlagChanger. Start and both reset methods set it back to true.
    /// </summary>
    public bool canAutTrig;
    /// <summary>
    /// Set when a side reaches goalThreshold. While true, Escape neither pauses nor resumes the
    /// match.
    /// </summary>
    public bool gameEndFlag;
    public bool redCostimizeEnable;
    public bool blueCostimizeEnable;
    public bool matchSettingsEnable;
    public bool cpuMode;
    /// <summary>
    /// Set true by a goal coroutine, outside endless mode, when the goal about to be counted
    /// reaches goalThreshold. The reset methods clear it.
    /// </summary>
    public bool macBittimi;
    /// <summary>
    /// Must be true, with quitFlag false, for Escape on the main menu to start the quit countdown.
    /// </summary>
    public bool escCanClickable;
    /// <summary>
    /// Lets RematchRequestMenuIn run its body once. The method clears this flag, and only Start and
    /// the reset methods set it back, so repeated requests before the next reset are ignored.
    /// </summary>
    public bool multiRematchSpamFlag;
    public bool mpRoomEnterSpamFlag;

    
    /// <summary>
    /// Normal game speed. Start, contiuneFunction, the return-to-menu paths and the end of each
    /// goal banner set Time.timeScale back to it. A goal runs at a quarter of it and a pause at 0.
    /// WaitForSeconds counts scaled time, so every delay in this class stretches or shrinks with
    /// it.
    /// </summary>
    public float _timeScale;

    public List<string> countries = new List<string>();
    /// <summary>
    /// Country codes compared against the clicked flag object's name in pickCountry. Opponent ids
    /// are drawn from 0 to 15 and used as indices here, so at least 16 entries are needed.
    /// </summary>
    public List<string> countriesIOC = new List<string>();


    /// <summary>
    /// Guards reward claims against double taps. Each claim method clears it at once, and
    /// canClaimGoldStatusChanger sets it back after 3 s.
    /// </summary>
    public bool canClaimGold;

    public AnimationCurve easeCurveIn;
    public AnimationCurve easeCurveOut;
    /// <summary>
    /// Only element 0 is read, in Start, which records its starting local x.
    /// </summary>
    public GameObject[] backButtons;
    public GameObject[] blueScoreStatusLabel;
    public GameObject[] redScoreStatusLabel;
    /// <summary>
    /// Static, so every MainScript instance shares the same values. This class never writes any of
    /// these positions; Update and playerresetupdatechanger read redKaleXPos, blueKaleXPos and
    /// saverTopPos to place goals, savers and players.
    /// </summary>
    public static float redKaleXPos;
    public static float saverTopPos;
	public static float saverRightPosX;
	public static float saverRightPosY;
    public static float blueKaleXPos;
	public static float saverLeftPosX;
	public static float saverLeftPosY;
	public GameObject _Top;
    public GameObject settingsButton;
    public GameObject settingsButtonShadow;
    public GameObject blueKale;
    public GameObject redKale;
    /// <summary>
    /// Each goal coroutine increments one score and copies it to redScorePref or blueScorePref and
    /// to every label in the matching score array. Both reset methods set the scores back to zero.
    /// </summary>
    public int blueTeamScore;
    public int redTeamScore;
    /// <summary>
    /// Score that ends a match: 5 normally, 500 in endless mode. startInit sets it, and Update sets
    /// it again every frame.
    /// </summary>
    public int goalThreshold;
    public int totalGoalCount;
    public int totalBoundCount;
    public int redTeamNearGoal;
    public int blueTeamNearGoal;
    public int redTeamTotalKick;
    public int blueTeamTotalKick;
    private float currentBackButtonPositionX;
    private float currentBackButtonShadowPositionX;
    //cached objects and bools for resource management and animation system
    private bool everyPlayButtonOnRight;
    /// <summary>
    /// True while stopFunction holds the game paused. The next Escape resumes through
    /// contiuneFunction.
    /// </summary>
    private bool stoppedFlag;
    /// <summary>
    /// True during the quit countdown. A second Escape while it is true calls Application.Quit.
    /// </summary>
    private bool quitFlag;
    private bool settingsOpenFlag;
    /// <summary>
    /// True while a goal coroutine plays its banner. Escape neither pauses nor resumes during that
    /// time.
    /// </summary>
    private bool goalWidgetEnable;
    /// <summary>
    /// While true, Update zeroes the rotation and velocities of all four players every frame.
    /// Within this class it is only ever assigned false.
    /// </summary>
    private bool playersUpdateReset;
    private bool multiplayerOpenFlag;
    private bool connectionErrorOpenFlag;
    private bool joinRoomFlag;
    private string multiLoggedin = string.Empty;
    private bool firstconnectionErrorOpenFlag;
    private bool areyousureexitPanel;
    private bool inMultiOppSearching;
    private bool inBigLeaderBoardFlag;
    private bool serverErrorOccurred;
    private bool leaderBoardFullFlag;
    private bool multiRematchRequestFlag;
    /// <summary>
    /// Loaded from powerUpStatus_ by matchSettingsInitialize. newRound restarts power-up spawning
    /// only when it is true.
    /// </summary>
    public bool powerUps;
    /// <summary>
    /// Set true by topResetforRed and false by topResetforBlue. The goal coroutines also set it
    /// just before starting the next round.
    /// </summary>
    public bool sira_Red;
     //global panels in main menu
    public GameObject settingsPanel;
    public GameObject MuliplayerMenuPanel;
    public GameObject leaderBoardFullPanel;
    public GameObject MultiRematchRequestPanel;
    public GameObject MultiRematchRequestPanelCancelButton;


    //tournament panels in main menu
    public GameObject countrypickPanel; //flags
    public GameObject needAmateurPanel;
    public GameObject needSeniorPanel;
    public GameObject dailyRewPanel;
    public GameObject clickGoldPanel;
    public GameObject insuffPanel;
    public GameObject insuffGoldinFormPanel;
    public GameObject fixturPanel;
    public GameObject youcantrestartPanel;
    public GameObject firstRegisterScreenPanel;
    //in game panels
    public GameObject endgamePanel;
    public GameObject MultiEndGamePanel;
	public GameObject tournamentSurePanel;
    public GameObject ingamePanel;
	public GameObject mainMenuPanel;
    public GameObject backMenuButtonAfterWin;

    //join room panel
    public GameObject joinRoomPanelObj;
    //network error panel
    public GameObject networkErrorPanelObj;
    //first network error panel
    public GameObject firstnetworkErrorPanelObj;
    //searching for players panel
    public GameObject startingMultiplayerMatchObj;

    //tournament thing objects
    public GameObject[] inProgressTournament;

    /// <summary>
    /// Buttons shown on the fixture after a tournament match. FixturOpen hides all four, and the
    /// two tournament win methods switch on the one that fits the result.
    /// </summary>
    public GameObject startSecondMatchAfterFirstWininTournament;
    public GameObject getRewardAfterFirstLoseinTournament;
    public GameObject getRewardAfterSecondWininTournament;
    public GameObject getRewardAfterSecondLoseinTournament;
    /// <summary>
    /// Reward amount labels read by the getRewardAfter methods: 1 holds the amount paid after
    /// losing the first match, 2 the champion amount, 3 the runner-up amount.
    /// blueWinsTournament_InFunction fills all three for the current tier.
    /// </summary>
    public GameObject afterrewCount1;
    public GameObject afterrewCount2;
    public GameObject afterrewCount3;

    /// <summary>
    /// powerUps_ component on the object named Top, cached in startInit. playersReset and both
    /// reset methods clear its lastHit, so none of them may run before startInit has run, 0.1 s
    /// after Start.
    /// </summary>
    private powerUps_ u;
    /// <summary>
    /// Master switch for Escape handling in Update. While false, Escape does nothing on any panel.
    /// </summary>
    public bool escapeButtonStatusEnabled;

    public GameObject everyplayOpenButtoninSetMenu;


    /// <summary>
    /// Tournament selection buttons. While a tournament runs, tournamentCheck leaves only the
    /// running tier's cup clickable and at full alpha; with none running, all three are enabled.
    /// </summary>
    public GameObject cup1;
    public GameObject cup2;
    public GameObject cup3;

    /// <summary>
    /// Shown by the flagMoveWin coroutines at the end of the fixture animation. getRewardText holds
    /// the amount that getRewardClaimTournament parses and pays.
    /// </summary>
    public GameObject getRewardButton;
    public GameObject getRewardText;

    public GameObject getRewardText_afterEndTournament;
    public GameObject getRewardText_afterEndTournamentSecLoss;
    public GameObject getRewardText_afterEndTournamentFirstLoss;

    public GameObject fiksturStartbuttonMatch1;
    public GameObject fiksturStartbuttonMatch2;
    public GameObject champLabel;
    public GameObject runnerupLabel;
    public GameObject fixCupSprite;

    /// <summary>
    /// Four fixture flag rows. Row 0 shows the player's country and rows 1 to 3 the opponents drawn
    /// in pickCountry; FixturStarting touches all four.
    /// </summary>
    public GameObject[] cflag_rows;

    
    /// <summary>
    /// Objects shown with the multiplayer end panel. The gold panels move them to (1000, 1000,
    /// 1000) and restore them from startDummyPositions, starting at index 4.
    /// </summary>
    public GameObject[] dummiesForMPEnd;
    public GameObject rewAfterAfter1, rewAfterAfter2, rewAfterAfter3;
    public GameObject fiksturbackButton;

    public GameObject endGameWinSprite1,endGameWinSprite2,endGameWinSprite3;
    public GameObject endGameMultiWinSprite1, endGameMultiWinSprite2, endGameMultiWinSprite3;
    public GameObject tournamentgoldSpriteWin;
    public GameObject dailygoldSpriteWin,dailygoldSpriteWin2,dailygoldSpriteWin3;

	/// <summary>
	/// Deactivates every background in mapList so that the caller can then activate exactly one.
	/// </summary>
	public void mapDisabler(){

		for (int i = 0; i < mapList.Length; ++i) {
			mapList[i].SetActive(false);  
		}


	}

    /// <summary>
    /// Reads the power-up and weather choices from PlayerPrefs. A missing key reads as 0, which
    /// means power-ups off and no weather. Values outside the listed cases leave the current state
    /// as it is.
    /// </summary>
    public void matchSettingsInitialize(){
		if (PlayerPrefs.GetInt ("powerUpStatus_") == 0) {
			powerUps = false;
		} else if (PlayerPrefs.GetInt ("powerUpStatus_") == 1) {
			powerUps = true;
		}

        if(PlayerPrefs.GetInt("weatherStatus_") == 0){
			weatherStatus_ = string.Empty;
			rainObj.SetActive (false);
			snowObj.SetActive (false);
        }else if(PlayerPrefs.GetInt("weatherStatus_") == 1){
            weatherStatus_ = "rain";
			rainObj.SetActive (true);
			snowObj.SetActive (false);
        }else if(PlayerPrefs.GetInt("weatherStatus_") == 2){
            weatherStatus_ = "snow";
			rainObj.SetActive (false);
			snowObj.SetActive (true);
        }
    }

	/// <summary>
	/// Maps mapStatus_ to one active background: 0 shows mapList[5], 1 to 5 show mapList[0] to
	/// mapList[4], and 6 picks at random. Each branch clears every background first, so only one
	/// stays on. A value outside 0 to 6 changes nothing.
	/// </summary>
	public void matchSettingsBGinit(){

		if(PlayerPrefs.GetInt("mapStatus_") == 0){
			MapStatus_ = "CLASSIC";
			mapDisabler ();
			mapList [5].SetActive (true);
		}else if(PlayerPrefs.GetInt("mapStatus_") == 1){
			MapStatus_ = "SPACE";
			mapDisabler ();
			mapList [0].SetActive (true);
		}
		else if(PlayerPrefs.GetInt("mapStatus_") == 2){
			MapStatus_ = "WATER";
			mapDisabler ();
			mapList [1].SetActive (true);
		}else if(PlayerPrefs.GetInt("mapStatus_") == 3){
			MapStatus_ = "BEACH";
			mapDisabler ();
			mapList [2].SetActive (true);
		}else if(PlayerPrefs.GetInt("mapStatus_") == 4){
			MapStatus_ = "STREET";
			mapDisabler ();
			mapList [3].SetActive (true);
		}else if(PlayerPrefs.GetInt("mapStatus_") == 5){
			MapStatus_ = "DESERT";
			mapDisabler ();
			mapList [4].SetActive (true);
		}else if(PlayerPrefs.GetInt("mapStatus_") == 6){
			MapStatus_ = "RANDOM";
			mapDisabler ();
			int yehElCin = PlayerPrefs.GetInt ("lastMapId_");
			// The draw repeats until it differs from the stored lastMapId_. The chosen index is
			// not saved here.
			int temp = Random.Range (0, mapList.Length-1);
			while (yehElCin == temp) {
				temp = Random.Range (0, mapList.Length-1);
			}
			mapList [temp].SetActive (true);
		}
	}
	/// <summary>
	/// Same preference-to-background mapping as matchSettingsBGinit, including the random case.
	/// </summary>
	public void matchSettingsBGinitLeft(){

		if(PlayerPrefs.GetInt("mapStatus_") == 0){
			MapStatus_ = "CLASSIC";
			mapDisabler ();
			mapList [5].SetActive (true);
		}else if(PlayerPrefs.GetInt("mapStatus_") == 1){
			MapStatus_ = "SPACE";
			mapDisabler ();
			mapList [0].SetActive (true);
		}
		else if(PlayerPrefs.GetInt("mapStatus_") == 2){
			MapStatus_ = "WATER";
			mapDisabler ();
			mapList [1].SetActive (true);
		}else if(PlayerPrefs.GetInt("mapStatus_") == 3){
			MapStatus_ = "BEACH";
			mapDisabler ();
			mapList [2].SetActive (true);
		}else if(PlayerPrefs.GetInt("mapStatus_") == 4){
			MapStatus_ = "STREET";
			mapDisabler ();
			mapList [3].SetActive (true);
		}else if(PlayerPrefs.GetInt("mapStatus_") == 5){
			MapStatus_ = "DESERT";
			mapDisabler ();
			mapList [4].SetActive (true);
		}else if(PlayerPrefs.GetInt("mapStatus_") == 6){
			MapStatus_ = "RANDOM";
			mapDisabler ();
			int yehElCin = PlayerPrefs.GetInt ("lastMapId_");
			int temp = Random.Range (0, mapList.Length-1);
			while (yehElCin == temp) {
				temp = Random.Range (0, mapList.Length-1);
			}
			mapList [temp].SetActive (true);
		}
	}	
	/// <summary>
	/// Same preference-to-background mapping as matchSettingsBGinit, including the random case.
	/// </summary>
	public void matchSettingsBGinitRight(){

		if(PlayerPrefs.GetInt("mapStatus_") == 0){
			MapStatus_ = "CLASSIC";
			mapDisabler ();
			mapList [5].SetActive (true);
		}else if(PlayerPrefs.GetInt("mapStatus_") == 1){
			MapStatus_ = "SPACE";
			mapDisabler ();
			mapList [0].SetActive (true);
		}
		else if(PlayerPrefs.GetInt("mapStatus_") == 2){
			MapStatus_ = "WATER";
			mapDisabler ();
			mapList [1].SetActive (true);
		}else if(PlayerPrefs.GetInt("mapStatus_") == 3){
			MapStatus_ = "BEACH";
			mapDisabler ();
			mapList [2].SetActive (true);
		}else if(PlayerPrefs.GetInt("mapStatus_") == 4){
			MapStatus_ = "STREET";
			mapDisabler ();
			mapList [3].SetActive (true);
		}else if(PlayerPrefs.GetInt("mapStatus_") == 5){
			MapStatus_ = "DESERT";
			mapDisabler ();
			mapList [4].SetActive (true);
		}else if(PlayerPrefs.GetInt("mapStatus_") == 6){
			MapStatus_ = "RANDOM";
			mapDisabler ();
			int yehElCin = PlayerPrefs.GetInt ("lastMapId_");
			int temp = Random.Range (0, mapList.Length-1);
			while (yehElCin == temp) {
				temp = Random.Range (0, mapList.Length-1);
			}
			mapList [temp].SetActive (true);
		}
	}

	/// <summary>
	/// Calls Initialize once if the platform is supported and not yet initialized, then polls every
	/// 0.5 s until the SDK reports both initialized and ready. The gold panels start it on open so
	/// that a video can be ready by the time the player asks for one. The poll runs on scaled time.
	/// </summary>
	public IEnumerator requestVideoAds(){
		if (Advertisement.isSupported && !Advertisement.isInitialized) {
			Advertisement.Initialize(gameId,enableTestMode);
		}

		while (!Advertisement.isInitialized || !Advertisement.IsReady()) {
			yield return new WaitForSeconds(0.5f);
		}
	}

	/// <summary>
	/// Shows the rewardedVideo placement only if it reports ready. Otherwise nothing happens and no
	/// result callback fires, so the gold panels stay open.
	/// </summary>
	public void video_reklam_izle(){
		if(Advertisement.IsReady("rewardedVideo")){
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show("rewardedVideo", options);
		}
	}

	/// <summary>
	/// Pays the video reward in ten steps of 12 gold, 0.2 s apart, for 120 in total, and rewrites
	/// every gold bar label after each step. Example: starting from 30, the labels read 42, 54 and
	/// so on up to 150.
	/// </summary>
	IEnumerator SuccessVideo_ClaimGold(){
		yield return new WaitForSeconds(0.1f);
		GameObject.Find ("effectSource").gameObject.GetComponent<effectController> ().bigwingold ();

		for(int i = 0; i < 10; i++){
			PlayerPrefs.SetInt ("currentGold_", PlayerPrefs.GetInt ("currentGold_") + 12);
			yield return new WaitForSeconds(0.2f);
			for(int j = 0; j <   this.gameObject.GetComponent<Customization>().goldBarLabels.Length; j++){
				// The coin sound plays again on reaching the sixth label, so each step gets a
				// second sound only when there are at least six labels.
				if(j == 5){
					GameObject.Find ("effectSource").gameObject.GetComponent<effectController> ().bigwingold ();
				}
			this.gameObject.GetComponent<Customization>().goldBarLabels[j].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
			}
		}
	}



	/// <summary>
	/// Result callback for the rewarded video. Every outcome closes the insufficient-gold, form and
	/// gold panels; only Finished starts the payout coroutine.
	/// </summary>
	private void HandleShowResult (ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			Debug.Log ("Video completed. User rewarded " + 10 + " credits.");
			StartCoroutine (SuccessVideo_ClaimGold ());
			insuffGold_formClose ();
			insuffGoldClose ();
			inGoldPanelClose ();
			break;
		case ShowResult.Skipped:
			Debug.LogWarning ("Video was skipped.");
			insuffGold_formClose ();
			insuffGoldClose ();
			inGoldPanelClose ();
			break;
		case ShowResult.Failed:
			Debug.LogError ("Video failed to show.");
			insuffGold_formClose ();
			insuffGoldClose ();
			inGoldPanelClose ();
			break;
		}
	}



    /// <summary>
    /// Public setters for the Escape master switch that Update checks before routing the key.
    /// </summary>
    public void escapeButtonStatusEnable()
    {
        escapeButtonStatusEnabled = true;
    }
    public void escapeButtonStatusDisable()
    {
        escapeButtonStatusEnabled = false;
    }

	/// <summary>
	/// Switches a panel off 0.3 s after its Close method starts a fade that lasts up to 0.3 s, so
	/// the fade can finish before the object deactivates. Callers start it by string name with the
	/// panel as the argument.
	/// </summary>
	IEnumerator panelDeaktif(GameObject g){
		yield return new WaitForSeconds (0.3f);
		g.SetActive (false);
	}


    /// <summary>
    /// Slides the object found by name up to y -310 over 2 s with the ease-in curve, keeps it there
    /// for 6 s, then slides it to y -440 with the ease-out curve.
    /// </summary>
    IEnumerator musicByRoutin(){
        yield return new WaitForSeconds(0.1f);
        var mscby = TweenPosition.Begin(GameObject.Find("musicByMelvira"), 2f, new Vector3(0f, -310f, 0f));
        mscby.animationCurve = easeCurveIn;
        yield return new WaitForSeconds(6f);
        var mscby2 = TweenPosition.Begin(GameObject.Find("musicByMelvira"), 2f, new Vector3(0f, -440f, 0f));
        mscby2.animationCurve = easeCurveOut;
    }

    // Use this for initialization
    void Start () {
        // Picks the Unity Ads game id for the platform; the editor branch uses the same value as
        // Android.
        if (Application.platform == RuntimePlatform.OSXEditor ||
                Application.platform == RuntimePlatform.WindowsEditor) {

            gameId = "YOUR_UNITY_ADS_ANDROID_GAME_ID";
        }

        if (Application.platform == RuntimePlatform.Android) {
            gameId = "YOUR_UNITY_ADS_ANDROID_GAME_ID";

        }

        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            gameId = "YOUR_UNITY_ADS_IOS_GAME_ID";

        }

        
		// Puts _Top on layer 14 after 0.5 s, the same state resetAllVariablesForQuit leaves when a
		// match ends.
		topPasifles ();

        StartCoroutine("musicByRoutin");
        // Keeps the device screen from dimming while the scene runs.
        Screen.sleepTimeout = (int)SleepTimeout.NeverSleep;

        _1player = false; _cpuvscpumode = false; _2players = false; _penaltymode = false; oneButtonMode = false; replayMode = false;
		powerUps = false;
        redCostimizeEnable = false;
        matchSettingsEnable = false;
        escCanClickable = true;
        multiRematchSpamFlag = true;
        mpRoomEnterSpamFlag = true;
        playersUpdateReset = false;
        blueCostimizeEnable = false;
        firstRegistertoMultiplayer = false;
        gameEndFlag = false;
        cpuMode = false;

        sira_Red = false;
        escapeButtonStatusEnabled = true;
		tournamentSureQuitFlag = false;
        dailyRewardOpenFlag = false;
        dailyRewardcanClosable = true;
        goalWidgetEnable = false;
        stoppedFlag = false;
		youcantrestartFlag = false;
		settingsOpenFlag = false;
        
		leaderBoardFullFlag = false;
        multiRematchRequestFlag = false;
        canClaimGold = true;
        insufficientGoldOpenFlag = false;
        insufficientGoldFormOpenFlag = false;
        multiplayerOpenFlag = false;
        tournamentOpenFlag = false;
        inFixtureOpenFlag = false;
        inSelectCountryOpenFlag = false;
        connectionErrorOpenFlag = false;
        canClickBack = true;
        
        // Clears the match-type preferences so the session starts neither as multiplayer nor as a
        // tournament match, even if the previous run ended mid-match.
        PlayerPrefs.SetInt("isMultiplayer_", 0);
        PlayerPrefs.SetInt("isThisTournamentMatch", 0); 
        PlayerPrefs.SetInt("turnuvaReadymatch1Start", 0);
        PlayerPrefs.SetInt("turnuvaReadymatch2Start", 0);
		firstconnectionErrorOpenFlag = false;
        serverErrorOccurred = false;
        joinRoomFlag = false;
        inBigLeaderBoardFlag = false;
        inMultiOppSearching = false;
        macBittimi = false;
        areyousureexitPanel = false;
        quitFlag = false;
        canGoal = true;
        everyPlayButtonOnRight = true;
        canAutTrig = true;
        endlessMode = false;
        // Records the starting x of the first back button and of the settings shadow before any
        // tween moves them.
        currentBackButtonPositionX = backButtons[0].gameObject.transform.localPosition.x;
        currentBackButtonShadowPositionX = settingsButtonShadow.gameObject.transform.localPosition.x;
        // startInit runs 0.1 s later. Until then u is unset and the toggle sprites still show
        // their default state.
        StartCoroutine("startInit");
		// The speed is set after startInit is scheduled, and that coroutine's first wait is
		// measured on later frames at this speed.
		Time.timeScale = _timeScale;
        // A missing firstOpenforDailyRew reads 0, so the daily reward panel opens by itself on the
        // first launch and the key is then set to 1.
        if (PlayerPrefs.GetInt("firstOpenforDailyRew") == 0)
        {
            dailyRewardOpenFlag = true;
            dailyRewPanelOpen();
            PlayerPrefs.SetInt("firstOpenforDailyRew", 1);
        }

    }
    /// <summary>
    /// Layer changes for _Top take effect 0.5 s after they are asked for: topAktifles moves it to
    /// layer 0 and topPasifles to layer 14. When both are started within 0.5 s, the one started
    /// last wins.
    /// </summary>
    IEnumerator topAktifNum(){
        yield return new WaitForSeconds(0.5f);
        _Top.layer = 0;
    }
    IEnumerator topPasifNum(){
        yield return new WaitForSeconds(0.5f);
        _Top.layer = 14;
    }
    public void topAktifles(){
        StartCoroutine(topAktifNum());
    }
    public void topPasifles(){
        StartCoroutine(topPasifNum());
    }

    /// <summary>
    /// Full teardown when leaving a match. It clears mode and panel flags, the match-type
    /// preferences, scores, counters and labels, and the opponent lists, then moves goals, _Top and
    /// players off the field and stops power-ups. It dereferences u, so it needs startInit to have
    /// run.
    /// </summary>
    public void resetAllVariablesForQuit() {
        _1player = false; _cpuvscpumode = false; _2players = false; _penaltymode = false;
        canGoal = true;
        canAutTrig = true;
        goalWidgetEnable = false;
        gameEndFlag = false;
        quitFlag = false;
        redCostimizeEnable = false;
        matchSettingsEnable = false;
        escCanClickable = true;
        multiRematchSpamFlag = true;
        mpRoomEnterSpamFlag = true;
        blueCostimizeEnable = false;
        cpuMode = false;
		powerUps = false;
        topPasifles();
        stoppedFlag = false;
        canClickBack = true;
        settingsOpenFlag = false;
        
        leaderBoardFullFlag = false;
        multiRematchRequestFlag = false;
        
        multiplayerOpenFlag = false;
        connectionErrorOpenFlag = false;
        PlayerPrefs.SetInt("isMultiplayer_" , 0);
        PlayerPrefs.SetInt("isThisTournamentMatch", 0);
        PlayerPrefs.SetInt("turnuvaReadymatch1Start", 0);
        PlayerPrefs.SetInt("turnuvaReadymatch2Start", 0);

        firstconnectionErrorOpenFlag = false;
        serverErrorOccurred = false;
        joinRoomFlag = false;
        inBigLeaderBoardFlag = false;

        macBittimi = false;
        areyousureexitPanel = false;

        blueTeamScore = 0;
        redTeamScore = 0;
        totalGoalCount = 0;
        totalBoundCount = 0;
        redTeamNearGoal = 0;
        blueTeamNearGoal = 0;
        redTeamTotalKick = 0;
        blueTeamTotalKick = 0;
        u.lastHit = string.Empty;
        for (int i = 0; i < blueScoreStatusLabel.Length; i++) {
            blueScoreStatusLabel[i].gameObject.GetComponent<UILabel>().text = "0";
        }
        for (int i = 0; i < redScoreStatusLabel.Length; i++) {
            redScoreStatusLabel[i].gameObject.GetComponent<UILabel>().text = "0";
        }
        GameObject.Find("playerinfo_Red").gameObject.GetComponent<UILabel>().text = string.Empty;
        GameObject.Find("playerinfo_Blue").gameObject.GetComponent<UILabel>().text = string.Empty;

        // Clears opponent slots 0 to 49 on the online component, so its three arrays must each
        // hold at least 50 entries.
        for (int j = 0; j < 50; j++)
        {
            GameObject.Find("Online").GetComponent<ApiClass_>().opponentName[j] = string.Empty;
            GameObject.Find("Online").GetComponent<ApiClass_>().opponentId[j] = string.Empty;
            GameObject.Find("Online").GetComponent<ApiClass_>().opponentScores[j] = string.Empty;
        }

        // Kale_OutFunction also calls playersOut, so goals, _Top and all four players leave the
        // field together.
        Kale_OutFunction();
		GameObject.Find ("Top").GetComponent<powerUps_> ().fullReset ();
		GameObject.Find ("Top").GetComponent<powerUps_> ().stoppowerUpSpawn ();
    }
    /// <summary>
    /// Lighter reset used by newRound at each match start. It keeps the mode flags and preferences,
    /// zeroes scores and counters, resets the score labels and fades the two player info labels
    /// back in. It also dereferences u.
    /// </summary>
    public void resetAllVariablesForStart() {
        //initialize trigger control variables
        canGoal = true;
        canAutTrig = true;
        stoppedFlag = false;
        settingsOpenFlag = false;

        leaderBoardFullFlag = false;
        multiRematchRequestFlag = false;
        
        multiplayerOpenFlag = false;
        connectionErrorOpenFlag = false;
        firstconnectionErrorOpenFlag = false;
        serverErrorOccurred = false;
        joinRoomFlag = false;
        inBigLeaderBoardFlag = false;
        inMultiOppSearching = false;
        areyousureexitPanel = false;
        gameEndFlag = false;
        quitFlag = false;
        macBittimi = false;
        redCostimizeEnable = false;
        matchSettingsEnable = false;
        escCanClickable = true;
        multiRematchSpamFlag = true;
        mpRoomEnterSpamFlag = true;
        blueCostimizeEnable = false;
        goalWidgetEnable = false;
        canClickBack = true;
        u.lastHit = string.Empty;
        blueTeamScore = 0;
        redTeamScore = 0;
        totalGoalCount = 0;
        totalBoundCount = 0;
        redTeamNearGoal = 0;
        blueTeamNearGoal = 0;
        redTeamTotalKick = 0;
        blueTeamTotalKick = 0;
        for (int i = 0; i < blueScoreStatusLabel.Length; i++) {
            blueScoreStatusLabel[i].gameObject.GetComponent<UILabel>().text = "0";
        }
        for (int i = 0; i < redScoreStatusLabel.Length; i++) {
            redScoreStatusLabel[i].gameObject.GetComponent<UILabel>().text = "0";
        }
        // Fades the player info labels back to full alpha, since stopFunction fades them to 0.
        TweenAlpha.Begin(GameObject.Find("playerinfo_Blue"), 0.05f, 1f);
        TweenAlpha.Begin(GameObject.Find("playerinfo_Red"), 0.05f, 1f);
    }

    /// <summary>
    /// Shows is_in_tournament and whichTournament on the menu. inProgressTournament entries 0 to 2
    /// mark the running tier and entry 3 is on whenever any tier runs, so four entries are needed.
    /// While a tournament runs, only that tier's cup stays clickable at alpha 1 and the others drop
    /// to 0.3. With a whichTournament outside 1 to 3, nothing is changed.
    /// </summary>
    void tournamentCheck(){
		if (PlayerPrefs.GetInt ("is_in_tournament") != 0) {
			if (PlayerPrefs.GetInt ("whichTournament") == 1) {
				inProgressTournament [0].SetActive (true);
				inProgressTournament [1].SetActive (false);
				inProgressTournament [2].SetActive (false);
				inProgressTournament [3].SetActive (true);
			} else if (PlayerPrefs.GetInt ("whichTournament") == 2) {
				inProgressTournament [0].SetActive (false);
				inProgressTournament [1].SetActive (true);
				inProgressTournament [2].SetActive (false);
				inProgressTournament [3].SetActive (true);
			} else if (PlayerPrefs.GetInt ("whichTournament") == 3) {
				inProgressTournament [0].SetActive (false);
				inProgressTournament [1].SetActive (false);
				inProgressTournament [2].SetActive (true);
				inProgressTournament [3].SetActive (true);

			}
		} else if (PlayerPrefs.GetInt ("is_in_tournament") == 0) {
			inProgressTournament [0].SetActive (false);
			inProgressTournament [1].SetActive (false);
			inProgressTournament [2].SetActive (false);
			inProgressTournament [3].SetActive (false);

		}


		if (PlayerPrefs.GetInt ("is_in_tournament") != 0) {
			if (PlayerPrefs.GetInt ("whichTournament") == 1) {
				// The cups are reached through the MainScript on the object named MainObj, not
				// through this.
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<UISprite> ().color = new Vector4 (0.8078431f, 0.8078431f, 0.8078431f, 1f);
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<UISprite> ().color = new Vector4 (0.8980392f, 0.172549f, 0.172549f, 0.3f);
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<UISprite> ().color = new Vector4 (1f, 0.8078431f, 0.0f, 0.3f);
			} else if (PlayerPrefs.GetInt ("whichTournament") == 2) {
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<UISprite> ().color = new Vector4 (0.8078431f, 0.8078431f, 0.8078431f, 0.3f);
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<UISprite> ().color = new Vector4 (0.8980392f, 0.172549f, 0.172549f, 1f);
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<UISprite> ().color = new Vector4 (1f, 0.8078431f, 0.0f, 0.3f);
			} else if (PlayerPrefs.GetInt ("whichTournament") == 3) {
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<UISprite> ().color = new Vector4 (0.8078431f, 0.8078431f, 0.8078431f, 0.3f);
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<UISprite> ().color = new Vector4 (0.8980392f, 0.172549f, 0.172549f, 0.3f);
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<UISprite> ().color = new Vector4 (1f, 0.8078431f, 0.0f, 1f);
			}
		} else {
			GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<UISprite> ().color = new Vector4 (0.8078431f, 0.8078431f, 0.8078431f, 1f);
			GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<UISprite> ().color = new Vector4 (0.8980392f, 0.172549f, 0.172549f, 1f);
			GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<UISprite> ().color = new Vector4 (1f, 0.8078431f, 0.0f, 1f);
		}
    }

	/// <summary>
	/// Deferred setup, 0.1 s after Start. It refreshes the tournament badges, applies saved toggles
	/// to the audio sources and toggle sprites, caches u, sets goalThreshold and switches the
	/// settings panel off.
	/// </summary>
	IEnumerator startInit(){
		yield return new WaitForSeconds (0.1f);
        tournamentCheck ();
        //get default toggle positions here
        //control musicPrefs and loading stage
        if (PlayerPrefs.GetInt("firstStartStatus") == 0) {
            // On the first launch, writes 1 for replays and for the two-buttons key before the
            // checks below read them, so both start on.
            PlayerPrefs.SetInt("twoButtonsToggleStatus", 1);
            PlayerPrefs.SetInt("replaysToggleStatus", 1);
            PlayerPrefs.SetInt("firstStartStatus", 1);

        }


		// For music and effects, 0 means on and 1 means off. An off toggle is shown by setting its
		// sprite to alpha 0 and growing its scale by 1 on each axis, near the 2x, alpha 0 state
		// that the toggle methods tween to.
		if (PlayerPrefs.GetInt ("musicToggleStatus") == 0) {
			GameObject.Find ("musicSource").gameObject.GetComponent<AudioSource> ().enabled = true;
		} else {
			GameObject.Find ("musicSource").gameObject.GetComponent<AudioSource> ().enabled = false;
			GameObject.Find ("musicToggleSprite").gameObject.GetComponent<UISprite>().alpha = 0f;
			GameObject.Find ("musicToggleSprite").gameObject.transform.localScale += new Vector3 (1f, 1f, 1f);
		}

		if(PlayerPrefs.GetInt("effectToggleStatus") == 0){
			GameObject.Find ("effectSource").gameObject.GetComponent<AudioSource> ().enabled = true;
            GameObject.Find("effectSourceBall").gameObject.GetComponent<AudioSource>().enabled = true;
		}else{
			GameObject.Find ("effectSource").gameObject.GetComponent<AudioSource> ().enabled = false;
            GameObject.Find("effectSourceBall").gameObject.GetComponent<AudioSource>().enabled = false;
            GameObject.Find ("effectsToggleSprite").gameObject.GetComponent<UISprite>().alpha = 0f;
			GameObject.Find ("effectsToggleSprite").gameObject.transform.localScale += new Vector3 (1f, 1f, 1f);
		}
			

        // Replays use the opposite convention: 1 means on.
        if (PlayerPrefs.GetInt("replaysToggleStatus") == 1) {
            replayMode = true;
        } else {
            GameObject.Find("replaysToggleSprite").gameObject.GetComponent<UISprite>().alpha = 0f;
			GameObject.Find ("replaysToggleSprite").gameObject.transform.localScale += new Vector3 (1f, 1f, 1f);
            replayMode = false;
        }

        // twoButtonsToggleStatus 1 means oneButtonMode is on with its sprite hidden;
        // twoButtonsToggleFunction keeps the same pairing.
        if (PlayerPrefs.GetInt("twoButtonsToggleStatus") == 0) {
            oneButtonMode = false;
        } else {
			GameObject.Find ("twoButtonsToggleSprite").gameObject.GetComponent<UISprite>().alpha = 0f;
			GameObject.Find ("twoButtonsToggleSprite").gameObject.transform.localScale += new Vector3 (1f, 1f, 1f);
            oneButtonMode = true;
        }

        // The endless sprite is tweened instead of set directly: 1 shows it and turns endless mode
        // on.
        if (PlayerPrefs.GetInt("endlessToggleStatus") == 0) {
            endlessMode = false;
            TweenScale.Begin(GameObject.Find("endlessToggleSprite").gameObject, 0.1f, new Vector3(2f, 2f, 2f));
            TweenAlpha.Begin(GameObject.Find("endlessToggleSprite").gameObject, 0.1f, 0f);
        } else {
            TweenScale.Begin(GameObject.Find("endlessToggleSprite").gameObject, 0.1f, new Vector3(1f, 1f, 1f));
            TweenAlpha.Begin(GameObject.Find("endlessToggleSprite").gameObject, 0.1f, 1f);
            endlessMode = true;
        }

        if(PlayerPrefs.GetInt("EVERYPLAYFULLCLOSE")== 1){
            everyplayOpenButtoninSetMenu.gameObject.SetActive(false);
        }

        // Caches the component that playersReset and the reset methods use; none of them may run
        // before this line.
        u = GameObject.Find("Top").gameObject.GetComponent<powerUps_>();

        if (endlessMode)
        {
            goalThreshold = 500;
        }
        else
        {
            goalThreshold = 5;
        }
        // Starts the 0.3 s deactivation of the settings panel; settingsMenuIn activates it again
        // when needed.
        StartCoroutine("panelDeaktif", settingsPanel);
    }


    /// <summary>
    /// Takes the clicked flag object, whose name is its country code. It saves the code, finds the
    /// code's index in countriesIOC, draws three opponent ids that differ from the player and from
    /// each other, and opens the fixture. If the name is not in the list, currentCountry_id keeps
    /// its previously stored value.
    /// </summary>
    public void pickCountry(GameObject c_ioc)
    {
        //get country string ioc
        PlayerPrefs.SetString("currentCountry", c_ioc.name);
		PlayerPrefs.SetInt ("CountrySelected", 1);
        chooseCountryClose();

		print ("ilk girdin fikstur acildi");
        //make this string to int here
        string downLetterString = PlayerPrefs.GetString("currentCountry");
        for (int i = 0; i < countriesIOC.Count; i++)
        {
            if (countriesIOC[i] == PlayerPrefs.GetString("currentCountry"))
            {
                PlayerPrefs.SetInt("currentCountry_id", i);
            }
        }

        //choose flags non-repetetively among fixtures and make it string here
        int c1st = PlayerPrefs.GetInt("currentCountry_id");
        int opp1 = Random.Range(0, 16);
        while (opp1 == c1st)
        {
            opp1 = Random.Range(0, 16);
        }
        PlayerPrefs.SetInt("oppCountry_id1", opp1);


        int opp2 = Random.Range(0, 16);
        while (opp1 == c1st || opp2 == c1st || opp1 == opp2)
        {
            opp2 = Random.Range(0, 16);
        }
        PlayerPrefs.SetInt("oppCountry_id2", opp2);

        int opp3 = Random.Range(0, 16);
        while (opp1 == c1st || opp2 == c1st || opp3 == c1st || opp1 == opp2 || opp1 == opp3 || opp2 == opp3)
        {
            opp3 = Random.Range(0, 16);
        }
        PlayerPrefs.SetInt("oppCountry_id3", opp3);
		FixturStarting ();

    }

    /// <summary>
    /// Shows the match 1 start button 1 s after the fixture opens, once the opening rise is under
    /// way; match 2's button waits 2.5 s instead.
    /// </summary>
    IEnumerator startNumeratorFor1(){
        yield return new WaitForSeconds(1f);
        fiksturStartbuttonMatch1.SetActive(true);
    }
    IEnumerator startNumeratorFor2(){
		yield return new WaitForSeconds(2.5f);
		fiksturStartbuttonMatch2.SetActive(true);

    }

	/// <summary>
	/// Raises a flag row to y 36 after 0.5 s, for the first pairing before any match is played. The
	/// Right variant does the same.
	/// </summary>
	IEnumerator flagMove1UpLeft(GameObject g){
		yield return new WaitForSeconds(0.5f);
		TweenPosition.Begin(g, 0.5f, new Vector3(0, 36, 0));
		yield return new WaitForSeconds(0.5f);
	}
	IEnumerator flagMove1UpRight(GameObject g){
		yield return new WaitForSeconds(0.5f);
		TweenPosition.Begin(g, 0.5f, new Vector3(0, 36, 0));
		yield return new WaitForSeconds(0.5f);
	}

	//case win first match 
	IEnumerator flagMove1UpLeftWinFirst(GameObject g){
		// Advances a row along the bracket: it rises to y 36 at 0.5 s, slides to x -29.5 from 2 s
		// over 1 s, then rises to y 60 at 3.5 s, and the coroutine ends at 5 s. The Right variant
		// differs only in using x 28.
		yield return new WaitForSeconds(0.5f);
		TweenPosition.Begin(g, 0.5f, new Vector3(0, 36, 0));
		yield return new WaitForSeconds(1.5f);
		TweenPosition.Begin(g, 1f, new Vector3(-29.5f, 36, 0));
		yield return new WaitForSeconds(0.5f);
		yield return new WaitForSeconds(1f);
		TweenPosition.Begin(g, 0.5f, new Vector3(-29.5f, 60, 0));
		yield return new WaitForSeconds(1.5f);
	}
	/// <summary>
	/// Same timeline as flagMove1UpLeftWinFirst, but ends at x 28, y 60.
	/// </summary>
	IEnumerator flagMove1UpRightWinFirst(GameObject g){
		yield return new WaitForSeconds(0.5f);
		TweenPosition.Begin(g, 0.5f, new Vector3(0, 36, 0));
		yield return new WaitForSeconds(1.5f);
		TweenPosition.Begin(g, 1f, new Vector3(28f, 36, 0));
		yield return new WaitForSeconds(0.5f);
		yield return new WaitForSeconds(1f);
		TweenPosition.Begin(g, 0.5f, new Vector3(28f, 60, 0));
		yield return new WaitForSeconds(1.5f);
	}

	/// <summary>
	/// Final step for the winning row. Starting 4.5 s in, it slides to x 127 at y 60 over 1 s,
	/// rises to y 100 at 6 s, and shows the reward button at 7 s. The three other variants differ
	/// only in x: 70, -70 and -128.
	/// </summary>
	IEnumerator flagMoveWin1(GameObject g){
		yield return new WaitForSeconds(4.5f);
		TweenPosition.Begin(g, 1    , new Vector3(127f, 60f, 0));
		yield return new WaitForSeconds(1.5f);
		TweenPosition.Begin(g, 0.5f, new Vector3(127f, 100, 0));
		yield return new WaitForSeconds(1f);
		getRewardButton.SetActive (true);
	}

	IEnumerator flagMoveWin2(GameObject g){
		yield return new WaitForSeconds(4.5f);
		TweenPosition.Begin(g, 1, new Vector3(70f, 60f, 0));
		yield return new WaitForSeconds(1.5f);
		TweenPosition.Begin(g, 0.5f, new Vector3(70f, 100, 0));
		yield return new WaitForSeconds(1f);
		getRewardButton.SetActive (true);
	}
	IEnumerator flagMoveWin3(GameObject g){
		yield return new WaitForSeconds(4.5f);
		TweenPosition.Begin(g, 1, new Vector3(-70f, 60f, 0));
		yield return new WaitForSeconds(1.5f);
		TweenPosition.Begin(g, 0.5f, new Vector3(-70f, 100, 0));
		yield return new WaitForSeconds(1f);
		getRewardButton.SetActive (true);
	}

	IEnumerator flagMoveWin4(GameObject g){
		yield return new WaitForSeconds(4.5f);
		TweenPosition.Begin(g, 1, new Vector3(-128f, 60f, 0));
		yield return new WaitForSeconds(1.5f);
		TweenPosition.Begin(g, 0.5f, new Vector3(-128f, 100, 0));
		yield return new WaitForSeconds(1f);
		getRewardButton.SetActive (true);
	}


	/// <summary>
	/// Marks the next single-player match as tournament match 1 and draws sagAltKazanan as 0 or 1,
	/// which the fixture uses to choose whether row 2 or row 3 advances from the other pairing. It
	/// then starts the match through onePlayerStart.
	/// </summary>
	public void fiksturstartmatch1(){
		PlayerPrefs.SetInt ("isThisTournamentMatch", 1);
		PlayerPrefs.SetInt ("turnuvaReadymatch1Start", 1);
                PlayerPrefs.SetInt("turnuvaReadymatch2Start", 0);
        		int satir = Random.Range(0,2);
			PlayerPrefs.SetInt("sagAltKazanan", satir);
		FixturClose ();
		GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().onePlayerStart ();
	}


	/// <summary>
	/// Marks the next match as match 2. sagAltKazanan keeps its match 1 value, so the fixture keeps
	/// the same row advancing.
	/// </summary>
	public void fiksturstartmatch2(){
		PlayerPrefs.SetInt ("isThisTournamentMatch", 1);
		PlayerPrefs.SetInt ("turnuvaReadymatch1Start", 0);
		PlayerPrefs.SetInt ("turnuvaReadymatch2Start", 1);
		FixturClose ();
		GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().onePlayerStart ();
	}

	/// <summary>
	/// One second later, hides the fixture buttons, clears every tournament preference including
	/// the chosen country and opponents, hides the progress badges and closes the fixture. The next
	/// tier button press then takes the paid entry path again.
	/// </summary>
	IEnumerator successendTournament(){
		yield return new WaitForSeconds (1f);
		getRewardButton.SetActive (false);
		fiksturStartbuttonMatch1.SetActive (false);
		fiksturStartbuttonMatch2.SetActive (false);
		PlayerPrefs.SetInt ("is_in_tournament", 0);
		PlayerPrefs.SetInt ("isThisTournamentMatch", 0);
		PlayerPrefs.SetInt ("turnuvaReadymatch1Start", 0);
		PlayerPrefs.SetInt ("turnuvaReadymatch2Start", 0);
		PlayerPrefs.SetInt ("tournamentMatchStatus", 0);
		PlayerPrefs.SetInt ("whichTournament", 0);
		PlayerPrefs.SetInt ("sagAltKazanan", 0);
		PlayerPrefs.SetInt ("tournamentMatchStatus", 0);

        PlayerPrefs.SetString("currentCountry", string.Empty);
		PlayerPrefs.SetInt ("CountrySelected", 0);
       PlayerPrefs.SetInt("currentCountry_id", 0);
       PlayerPrefs.SetInt("oppCountry_id1", 0);
       PlayerPrefs.SetInt("oppCountry_id2", 0);
       PlayerPrefs.SetInt("oppCountry_id3", 0);

        PlayerPrefs.SetInt("tournament_firstMatch_Status", 0);
        PlayerPrefs.SetInt("tournament_secondMatch_Status", 0);
		inProgressTournament [0].SetActive (false);
		inProgressTournament [1].SetActive (false);
		inProgressTournament [2].SetActive (false);
		inProgressTournament [3].SetActive (false);
		FixturClose ();
    }

    /// <summary>
    /// Pays the amount currently written in getRewardText, which FixturStarting set for the result,
    /// then ends the tournament. int.Parse throws if the label does not hold a plain integer.
    /// canClaimGold blocks a second claim for 3 s.
    /// </summary>
    public void getRewardClaimTournament() {
        if (canClaimGold)
        {
			StartCoroutine (canClaimGoldStatusChanger ());
			canClaimGold = false;
			int deger = int.Parse(getRewardText.GetComponent<UILabel>().text);
            StartCoroutine("gainGoldAnimTournament", deger);
			StartCoroutine (successendTournament());
        }
    }

    /// <summary>
    /// Opens the fixture and plays the bracket animation for the current stage. whichTournament
    /// sets the shown champion and runner-up prizes (250/100, 600/300, 1500/800) and the cup color.
    /// tournamentMatchStatus 0, 1 or 2 selects the opening, after-match-1 or after-final animation,
    /// and the saved match results choose between the win and loss paths.
    /// </summary>
    public void FixturStarting(){
		FixturOpen ();

		if (PlayerPrefs.GetInt ("whichTournament") == 1) {
			champLabel.GetComponent<UILabel> ().text = "250";
			runnerupLabel.GetComponent<UILabel> ().text = "100";
			fixCupSprite.GetComponent<UISprite> ().color = new Vector4 (0.7294118f, 0.4901961f, 0.07058824f, 1f);
		} else if (PlayerPrefs.GetInt ("whichTournament") == 2) {
			champLabel.GetComponent<UILabel> ().text = "600";
			runnerupLabel.GetComponent<UILabel> ().text = "300";
			fixCupSprite.GetComponent<UISprite> ().color = new Vector4 (0.9843137f, 0.9843137f, 0.9843137f, 1f);
		} else if (PlayerPrefs.GetInt ("whichTournament") == 3) {
			champLabel.GetComponent<UILabel> ().text = "1500";
			runnerupLabel.GetComponent<UILabel> ().text = "800";
			fixCupSprite.GetComponent<UISprite> ().color = new Vector4 (0.8627451f, 1f, 0f, 1f);
		}
        // Snaps all four rows to (0, 1, 0) in 0.01 s so that every opening starts from the same
        // place before the staged moves below.
        TweenPosition.Begin(cflag_rows[0].gameObject, 0.01f, new Vector3(0f, 1f, 0f));
		TweenPosition.Begin(cflag_rows[1].gameObject, 0.01f, new Vector3(0f, 1f, 0f));
		TweenPosition.Begin(cflag_rows[2].gameObject, 0.01f, new Vector3(0f, 1f, 0f));
		TweenPosition.Begin(cflag_rows[3].gameObject, 0.01f, new Vector3(0f, 1f, 0f));
		
		// Row 0 uses the saved country string directly; rows 1 to 3 look up the opponent ids,
		// which must be valid indices into countriesIOC.
		cflag_rows[0].gameObject.GetComponent<UISprite>().spriteName = PlayerPrefs.GetString("currentCountry");
		cflag_rows[1].gameObject.GetComponent<UISprite>().spriteName = countriesIOC[PlayerPrefs.GetInt("oppCountry_id1")];
		cflag_rows[2].gameObject.GetComponent<UISprite>().spriteName = countriesIOC[PlayerPrefs.GetInt("oppCountry_id2")];
		cflag_rows[3].gameObject.GetComponent<UISprite>().spriteName = countriesIOC[PlayerPrefs.GetInt("oppCountry_id3")];

		// Stage 0: only the first pairing rises, and the match 1 start button appears after 1 s.
		if (PlayerPrefs.GetInt ("tournamentMatchStatus") == 0) {
            StartCoroutine("flagMove1UpLeft",cflag_rows[0].gameObject);
            StartCoroutine("flagMove1UpRight",cflag_rows[1].gameObject);
            StartCoroutine(startNumeratorFor1());

		} else if (PlayerPrefs.GetInt ("tournamentMatchStatus") != 0 && PlayerPrefs.GetInt ("tournamentMatchStatus") == 1) {
			// Stage 1 with tournament_firstMatch_Status 1: row 0 and the row chosen by
			// sagAltKazanan advance, and the match 2 button appears at 2.5 s.
			if (PlayerPrefs.GetInt ("tournament_firstMatch_Status") == 1) {
				StartCoroutine("flagMove1UpRightWinFirst",cflag_rows[0].gameObject);

				if (PlayerPrefs.GetInt ("sagAltKazanan") == 0) {
					StartCoroutine("flagMove1UpRightWinFirst",cflag_rows[2].gameObject);
				}else{
					StartCoroutine("flagMove1UpLeftWinFirst",cflag_rows[3].gameObject);
				}
                StartCoroutine(startNumeratorFor2());
			}else{
				// Stage 1 after a first-match loss: the prize is the early-exit amount (25, 60 or
				// 200), row 1 advances instead of row 0, and the final is settled at random: 0
				// crowns row 1, 1 crowns the other finalist.
				if (PlayerPrefs.GetInt ("whichTournament") == 1) {
					getRewardText_afterEndTournamentFirstLoss.GetComponent<UILabel> ().text = "25";
					getRewardText.GetComponent<UILabel> ().text = "25";
				} else if (PlayerPrefs.GetInt ("whichTournament") == 2) {
					getRewardText_afterEndTournamentFirstLoss.GetComponent<UILabel> ().text = "60";
					getRewardText.GetComponent<UILabel> ().text = "60";
				} else if (PlayerPrefs.GetInt ("whichTournament") == 3) {
					getRewardText_afterEndTournamentFirstLoss.GetComponent<UILabel> ().text = "200";
					getRewardText.GetComponent<UILabel> ().text = "200";
				}

				StartCoroutine("flagMove1UpLeftWinFirst",cflag_rows[1].gameObject);

				if (PlayerPrefs.GetInt ("sagAltKazanan") == 0) {
					StartCoroutine("flagMove1UpRightWinFirst",cflag_rows[2].gameObject);
				}else{
					StartCoroutine("flagMove1UpLeftWinFirst",cflag_rows[3].gameObject);
				}
				//Winner fly goes here
				int rndom = Random.Range (0, 2);
				if (rndom == 0) {
					StartCoroutine ("flagMoveWin2", cflag_rows [1].gameObject);
				} else {
					if (PlayerPrefs.GetInt ("sagAltKazanan") == 0) {
						StartCoroutine ("flagMoveWin3", cflag_rows [2].gameObject);
					} else {
						StartCoroutine ("flagMoveWin4", cflag_rows [3].gameObject);
					}
				}

			}

		} else if (PlayerPrefs.GetInt ("tournamentMatchStatus") != 0 && PlayerPrefs.GetInt ("tournamentMatchStatus") == 2) {
			// Stage 2 with tournament_secondMatch_Status 1: both prize labels get the champion
			// amount, the tier's completion key is written, and row 0 flies to the top with
			// flagMoveWin1.
			if (PlayerPrefs.GetInt ("tournament_secondMatch_Status") == 1) {
				if (PlayerPrefs.GetInt ("whichTournament") == 1) {
					PlayerPrefs.SetInt ("tournament_1completed_1time", 1);
					getRewardText_afterEndTournament.GetComponent<UILabel> ().text = "250";
					getRewardText.GetComponent<UILabel> ().text = "250";
					print ("1 - 250");
				} else if (PlayerPrefs.GetInt ("whichTournament") == 2) {
					PlayerPrefs.SetInt ("tournament_2completed_1time", 1);
					getRewardText_afterEndTournament.GetComponent<UILabel> ().text = "600";
					getRewardText.GetComponent<UILabel> ().text = "600";
					print ("2 - 600");
				} else if (PlayerPrefs.GetInt ("whichTournament") == 3) {
					PlayerPrefs.SetInt ("tournament_2completed_1time", 1);
					getRewardText_afterEndTournament.GetComponent<UILabel> ().text = "1500";
					getRewardText.GetComponent<UILabel> ().text = "1500";
					print ("3 - 1500");
				}
				StartCoroutine("flagMove1UpRightWinFirst",cflag_rows[0].gameObject);

				if (PlayerPrefs.GetInt ("sagAltKazanan") == 0) {
					StartCoroutine("flagMove1UpRightWinFirst",cflag_rows[2].gameObject);
				}else{
					StartCoroutine("flagMove1UpLeftWinFirst",cflag_rows[3].gameObject);
				}
				StartCoroutine ("flagMoveWin1", cflag_rows [0].gameObject);

			} else {
				// Stage 2 after losing the final: both labels get the runner-up amount (100, 300
				// or 800), and the finalist chosen by sagAltKazanan takes the winner path.
				if (PlayerPrefs.GetInt ("whichTournament") == 1) {
					getRewardText_afterEndTournamentSecLoss.GetComponent<UILabel> ().text = "100";
					getRewardText.GetComponent<UILabel> ().text = "100";
				} else if (PlayerPrefs.GetInt ("whichTournament") == 2) {
					getRewardText_afterEndTournamentSecLoss.GetComponent<UILabel> ().text = "300";
					getRewardText.GetComponent<UILabel> ().text = "300";
				} else if (PlayerPrefs.GetInt ("whichTournament") == 3) {
					getRewardText_afterEndTournamentSecLoss.GetComponent<UILabel> ().text = "800";
					getRewardText.GetComponent<UILabel> ().text = "800";
				}
				StartCoroutine("flagMove1UpRightWinFirst",cflag_rows[0].gameObject);

				if (PlayerPrefs.GetInt ("sagAltKazanan") == 0) {
					StartCoroutine("flagMove1UpRightWinFirst",cflag_rows[2].gameObject);
				}else{
					StartCoroutine("flagMove1UpLeftWinFirst",cflag_rows[3].gameObject);
				}


				if (PlayerPrefs.GetInt ("sagAltKazanan") == 0) {
					StartCoroutine ("flagMoveWin3", cflag_rows [2].gameObject);
				} else {
					StartCoroutine ("flagMoveWin4", cflag_rows [3].gameObject);
				}



			}

		}

          }



    /// <summary>
    /// Closes the fixture and returns to the tournament selection screen.
    /// </summary>
    public void fixturBack() {
        FixturClose();
		GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().playerTournamentMode ();
    }
    /// <summary>
    /// Hides every outcome button before showing the panel; callers such as the tournament win
    /// methods switch the right one back on afterwards.
    /// </summary>
    public void FixturOpen() {
		fiksturbackbuttonOpen ();
		backMenuButtonAfterWin.SetActive (false);
        startSecondMatchAfterFirstWininTournament.SetActive(false);
        getRewardAfterFirstLoseinTournament.SetActive(false);
        getRewardAfterSecondWininTournament.SetActive(false);
        getRewardAfterSecondLoseinTournament.SetActive(false);
        fiksturStartbuttonMatch1.SetActive(false);
        fiksturStartbuttonMatch2.SetActive(false);
        getRewardButton.SetActive(false);
        inFixtureOpenFlag = true;
        fixturPanel.SetActive(true);
        TweenAlpha.Begin(fixturPanel, 0.3f, 1f);
    }
    /// <summary>
    /// Clears the fixture flag first so that Escape stops targeting the panel while it fades out.
    /// </summary>
    public void FixturClose() {
        getRewardButton.SetActive(false);
        fiksturStartbuttonMatch1.SetActive(false);
        fiksturStartbuttonMatch2.SetActive(false);
        inFixtureOpenFlag = false;
        StartCoroutine("panelDeaktif", fixturPanel);
        TweenAlpha.Begin(fixturPanel, 0.3f, 0f);
    }
    /// <summary>
    /// Opens the insufficient-gold panel and starts the ad poll so that the video option can be
    /// ready.
    /// </summary>
    public void insuffGoldOpen()
    {
		StartCoroutine (requestVideoAds ());
        insufficientGoldOpenFlag = true;
        insuffPanel.SetActive(true);
        TweenAlpha.Begin(insuffPanel, 0.3f, 1f);
    }
    public void insuffGoldClose()
    {
       insufficientGoldOpenFlag = false;
       StartCoroutine("panelDeaktif", insuffPanel);
       TweenAlpha.Begin(insuffPanel, 0.3f, 0f);
    }
    /// <summary>
    /// Like insuffGoldOpen for the form variant, but also moves the four customization dummies and
    /// every end-panel dummy to (1000, 1000, 1000); insuffGold_formClose puts them back.
    /// </summary>
    public void insuffGold_formOpen()
    {
		StartCoroutine (requestVideoAds ());
        insufficientGoldFormOpenFlag = true;
        insuffGoldinFormPanel.SetActive(true);
        TweenAlpha.Begin(insuffGoldinFormPanel, 0.3f, 1f);
        //form panel dummy remover
        Vector3 dummyRemover = new Vector3(1000f, 1000f, 1000f);
        this.gameObject.GetComponent<Customization>().dummybluepivot.transform.position = dummyRemover;
        this.gameObject.GetComponent<Customization>().dummyblueguard.transform.position = dummyRemover;
        this.gameObject.GetComponent<Customization>().dummyredpivot.transform.position = dummyRemover;
        this.gameObject.GetComponent<Customization>().dummyredguard.transform.position = dummyRemover;

        for (int j = 0; j < dummiesForMPEnd.Length; j++) {
            dummiesForMPEnd[j].transform.position = dummyRemover;
        }
    }

    /// <summary>
    /// Restores the dummies from startDummyPositions: entries 0 to 3 for the four customization
    /// dummies and 4 + j for end-panel dummy j, so that array needs 4 + dummiesForMPEnd.Length
    /// entries.
    /// </summary>
    public void insuffGold_formClose() {
        insufficientGoldFormOpenFlag = false;
        StartCoroutine("panelDeaktif", insuffGoldinFormPanel);
        TweenAlpha.Begin(insuffGoldinFormPanel, 0.3f, 0f);

        this.gameObject.GetComponent<Customization>().dummybluepivot.transform.position = this.gameObject.GetComponent<Customization>().startDummyPositions[0];
        this.gameObject.GetComponent<Customization>().dummyblueguard.transform.position = this.gameObject.GetComponent<Customization>().startDummyPositions[1];
        this.gameObject.GetComponent<Customization>().dummyredpivot.transform.position = this.gameObject.GetComponent<Customization>().startDummyPositions[2];
        this.gameObject.GetComponent<Customization>().dummyredguard.transform.position = this.gameObject.GetComponent<Customization>().startDummyPositions[3];

        for (int j = 0; j < dummiesForMPEnd.Length; j++) {
            dummiesForMPEnd[j].transform.position = this.gameObject.GetComponent<Customization>().startDummyPositions[4 + j];
        }
    }

    /// <summary>
    /// Shows the daily reward panel and lets the menu script fill it through dailyAc.
    /// </summary>
    public void dailyRewPanelOpen()
    {
        dailyRewardOpenFlag = true;
        dailyRewPanel.SetActive(true);
        TweenAlpha.Begin(dailyRewPanel, 0.3f, 1f);
        GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().dailyAc();
    }
    /// <summary>
    /// Fades out over 0.2 s; panelDeaktif still switches the panel off at 0.3 s.
    /// </summary>
    public void dailyRewPanelClose()
    {
        dailyRewardOpenFlag = false;
        StartCoroutine("panelDeaktif", dailyRewPanel);
        TweenAlpha.Begin(dailyRewPanel, 0.2f, 0f);
    }
    /// <summary>
    /// Opened by both rematch methods when the current match is a tournament match.
    /// </summary>
    public void youCantRestartOpen() {
		youcantrestartFlag = true;
        youcantrestartPanel.SetActive(true);
        TweenAlpha.Begin(youcantrestartPanel, 0.3f, 1f);
    }
    public void youCantRestartClose() {
		youcantrestartFlag = false;
        StartCoroutine("panelDeaktif", youcantrestartPanel);
        TweenAlpha.Begin(youcantrestartPanel, 0.3f, 0f);
    }
    /// <summary>
    /// Opened by tournament_2 while tournament_1completed_1time is not 1.
    /// </summary>
    public void amateurNeedOpen() {
        inNeedCompleteAmateur = true;
        needAmateurPanel.SetActive(true);
        TweenAlpha.Begin(needAmateurPanel, 0.3f, 1f);
    }
    public void amateurNeedClose() {
        StartCoroutine("panelDeaktif", needAmateurPanel);
        inNeedCompleteAmateur = false;
        TweenAlpha.Begin(needAmateurPanel, 0.3f, 0f);
    }

    /// <summary>
    /// While open, this panel wins the Escape check in Update over every other panel.
    /// </summary>
    public void firstRegisterOpen()
    {
        firstRegistertoMultiplayer = true;
        firstRegisterScreenPanel.SetActive(true);
        TweenAlpha.Begin(firstRegisterScreenPanel, 0.3f, 1f);
    }
    public void firstRegisterClose()
    {
        StartCoroutine("panelDeaktif", firstRegisterScreenPanel);
        firstRegistertoMultiplayer = false;
        TweenAlpha.Begin(firstRegisterScreenPanel, 0.3f, 0f);
    }
		
	/// <summary>
	/// Public method that starts the requestVideoAds coroutine.
	/// </summary>
	public void requestVideoAdsFunc(){
		StartCoroutine (requestVideoAds ());
	}

	/// <summary>
	/// Opens the gold panel, starts the ad poll and moves the dummies out of place exactly as
	/// insuffGold_formOpen does. MultiGoNextMatch opens it when the player lacks the gold for a
	/// room.
	/// </summary>
	public void inGoldPanelOpen()
	{
		StartCoroutine (requestVideoAds ());
		inClickGoldOpenFlag = true;
		clickGoldPanel.SetActive(true);
		TweenAlpha.Begin(clickGoldPanel, 0.3f, 1f);

		//form panel dummy remover
		Vector3 dummyRemover = new Vector3(1000f, 1000f, 1000f);
		this.gameObject.GetComponent<Customization>().dummybluepivot.transform.position = dummyRemover;
		this.gameObject.GetComponent<Customization>().dummyblueguard.transform.position = dummyRemover;
		this.gameObject.GetComponent<Customization>().dummyredpivot.transform.position = dummyRemover;
		this.gameObject.GetComponent<Customization>().dummyredguard.transform.position = dummyRemover;

		for (int j = 0; j < dummiesForMPEnd.Length; j++) {
			dummiesForMPEnd[j].transform.position = dummyRemover;
		}
	}
	/// <summary>
	/// Restores the dummies with the same index rule as insuffGold_formClose.
	/// </summary>
	public void inGoldPanelClose()
	{
		StartCoroutine("panelDeaktif", clickGoldPanel);
		inClickGoldOpenFlag = false;
		TweenAlpha.Begin(clickGoldPanel, 0.3f, 0f);

		this.gameObject.GetComponent<Customization>().dummybluepivot.transform.position = this.gameObject.GetComponent<Customization>().startDummyPositions[0];
		this.gameObject.GetComponent<Customization>().dummyblueguard.transform.position = this.gameObject.GetComponent<Customization>().startDummyPositions[1];
		this.gameObject.GetComponent<Customization>().dummyredpivot.transform.position = this.gameObject.GetComponent<Customization>().startDummyPositions[2];
		this.gameObject.GetComponent<Customization>().dummyredguard.transform.position = this.gameObject.GetComponent<Customization>().startDummyPositions[3];

		for (int j = 0; j < dummiesForMPEnd.Length; j++) {
			dummiesForMPEnd[j].transform.position = this.gameObject.GetComponent<Customization>().startDummyPositions[4 + j];
		}
	}

	/// <summary>
	/// Confirmation opened by returnMenuinGame in place of leaving a tournament match.
	/// </summary>
	public void tournamentSureQuitOpen(){
		tournamentSureQuitFlag = true;
		tournamentSurePanel.SetActive (true);
		TweenAlpha.Begin(tournamentSurePanel, 0.3f, 1f);
	}
	public void tournamentSureQuitClose(){
		StartCoroutine("panelDeaktif", tournamentSurePanel);
		tournamentSureQuitFlag = false;
		TweenAlpha.Begin(tournamentSurePanel, 0.3f, 0f);
	}


	
	/// <summary>
	/// Confirmed exit from a tournament match. It closes the confirmation and the in-game panel,
	/// shows an interstitial, fades the menu in, hides every control overlay and runs the full quit
	/// reset. is_in_tournament is left set, so the tournament is still running when the player
	/// returns to it.
	/// </summary>
	public void tournamentSureQuitCloseLEAVEGAME(){
		StartCoroutine("panelDeaktif", tournamentSurePanel);
		tournamentSureQuitFlag = false;
		TweenAlpha.Begin(tournamentSurePanel, 0.3f, 0f);

		StartCoroutine("panelDeaktif", ingamePanel);
		GameObject.Find("PluginDeposu").gameObject.GetComponent<adsManager>().showIntAd();
		TweenAlpha.Begin(GameObject.Find("MainMenuButtonsPanel"), 0.55f, 1f);
		returnMenu_inGameWidgetsOutFunction();
		this.oneplayer_onebuttonOut();
		this.oneplayer_twobuttonsOut();
		this.twoplayers_onebuttonOut();
		this.twoplayers_twobuttonsOut();
		this.penaltyMode_oneButtonOut();
		this.multiplayer_red_onebuttonOut();
		this.multiplayer_red_twobuttonsOut();
		this.multiplayer_blue_onebuttonOut();
		this.multiplayer_blue_twobuttonsOut();
		this.cpuvscpuOut();
        resetAllVariablesForQuit();
		// Recording is stopped only in single player, and only if the Everyplay object exists and
		// is recording.
		if (replayMode == true && GameObject.Find("Everyplay") && Everyplay.IsRecording() == true && PlayerPrefs.GetInt("isMultiplayer_") == 0){
			GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StopRecording();
		}


	}


    /// <summary>
    /// Opened by tournament_3 while tournament_2completed_1time is not 1.
    /// </summary>
    public void seniorNeedOpen() {
        inNeedCompleteSenior = true;
        needSeniorPanel.SetActive(true);
        TweenAlpha.Begin(needSeniorPanel, 0.3f, 1f);
    }
    public void seniorNeedClose() {
        StartCoroutine("panelDeaktif", needSeniorPanel);
        inNeedCompleteSenior = false;
        TweenAlpha.Begin(needSeniorPanel, 0.3f, 0f);
    }


    /// <summary>
    /// Country picker; pickCountry closes it and opens the fixture.
    /// </summary>
    public void chooseCountryOpen()
    {
        inSelectCountryOpenFlag = true;
        countrypickPanel.SetActive(true);
        TweenAlpha.Begin(countrypickPanel, 0.3f, 1f);
    }
    public void chooseCountryClose()
    {
        StartCoroutine("panelDeaktif", countrypickPanel);
        inSelectCountryOpenFlag = false;
        TweenAlpha.Begin(countrypickPanel, 0.3f, 0f);
    }

    /// <summary>
    /// Entry for tier 1. With no tournament running and at least 100 gold, it spends 100, refreshes
    /// the gold labels, opens the country picker and marks tier 1 as running; with less gold the
    /// insufficient-gold panel opens. With a tournament already running, it reopens the fixture if
    /// a country was chosen, or else the picker, with no new charge.
    /// </summary>
    public void tournament_1()
    {
		if (PlayerPrefs.GetInt("is_in_tournament") == 0) {
			if(PlayerPrefs.GetInt("currentGold_") >= 100){
				GameObject.Find("effectSource").gameObject.GetComponent<effectController>().coin_spending();
				chooseCountryOpen();
				GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();
				PlayerPrefs.SetInt("currentGold_", PlayerPrefs.GetInt("currentGold_") - 100);
				for(int j = 0; j <   this.gameObject.GetComponent<Customization>().goldBarLabels.Length; j++){
				this.gameObject.GetComponent<Customization>().goldBarLabels[j].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
				}

				PlayerPrefs.SetInt ("is_in_tournament", 1);
				PlayerPrefs.SetInt ("whichTournament", 1);
				tournamentCheck ();

			}else{
				insuffGoldOpen();
			}
		} else if (PlayerPrefs.GetInt ("is_in_tournament") == 1) {
			// This branch does not look at whichTournament, so pressing any tier while another is
			// running resumes the running one.
			if(PlayerPrefs.GetInt ("CountrySelected") == 1){
				print("sonradan girdin fikstur acildi");
				GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();
				FixturStarting();
			}else{
				GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();
				chooseCountryOpen();
			}
		}
    }
    /// <summary>
    /// Same flow as tournament_1, at 300 gold and marking tier 2. It runs only once
    /// tournament_1completed_1time is 1; otherwise the amateur requirement panel opens.
    /// </summary>
    public void tournament_2()
    {
		if (PlayerPrefs.GetInt ("tournament_1completed_1time") == 1) {
			if (PlayerPrefs.GetInt ("is_in_tournament") == 0) {
				if(PlayerPrefs.GetInt("currentGold_") >= 300){
					GameObject.Find("effectSource").gameObject.GetComponent<effectController>().coin_spending();
					chooseCountryOpen();
					GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();
					PlayerPrefs.SetInt("currentGold_", PlayerPrefs.GetInt("currentGold_") - 300);
					for(int j = 0; j <   this.gameObject.GetComponent<Customization>().goldBarLabels.Length; j++){
					this.gameObject.GetComponent<Customization>().goldBarLabels[j].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
					}
						PlayerPrefs.SetInt ("is_in_tournament", 1);
					PlayerPrefs.SetInt ("whichTournament", 2);
					tournamentCheck ();

				}else{
					insuffGoldOpen();
				}
			}else if (PlayerPrefs.GetInt ("is_in_tournament") == 1) {
				if(PlayerPrefs.GetInt ("CountrySelected") == 1){
					print("sonradan girdin fikstur acildi");
					GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();
					FixturStarting();
				}else{
					GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();
					chooseCountryOpen();
				}
			}
		} else {
			print ("amateur tamamla");
			amateurNeedOpen ();
		}
    }
	/// <summary>
	/// Same flow at 800 gold, marking tier 3 and gated on tournament_2completed_1time; otherwise
	/// the senior requirement panel opens.
	/// </summary>
	public void tournament_3(){
		if (PlayerPrefs.GetInt ("tournament_2completed_1time") == 1) {
			if (PlayerPrefs.GetInt ("is_in_tournament") == 0) {
				if(PlayerPrefs.GetInt("currentGold_") >= 800){
					GameObject.Find("effectSource").gameObject.GetComponent<effectController>().coin_spending();
					chooseCountryOpen();
					GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();
					PlayerPrefs.SetInt("currentGold_", PlayerPrefs.GetInt("currentGold_") - 800);
					for(int j = 0; j < this.gameObject.GetComponent<Customization>().goldBarLabels.Length; j++){
					this.gameObject.GetComponent<Customization>().goldBarLabels[j].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
					}
						PlayerPrefs.SetInt ("is_in_tournament", 1);
					PlayerPrefs.SetInt ("whichTournament", 3);
					tournamentCheck ();

				}else{
					insuffGoldOpen();
				}
			} else if (PlayerPrefs.GetInt ("is_in_tournament") == 1) {
				if(PlayerPrefs.GetInt ("CountrySelected") == 1){
					print("sonradan girdin fikstur acildi");
					GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();
					FixturStarting();
				}else{
					GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();
					chooseCountryOpen();
				}
			}
		} else {
			print ("senior tamamla");
			seniorNeedOpen ();
		}
	}




    /// <summary>
    /// Clears last-hit state on u and on both area effectors, then places all four players. The
    /// coroutine does its work before its only yield, so the positions are already set when this
    /// method returns.
    /// </summary>
    public void playersReset()
    {

        u.lastHit = string.Empty;
        var b1source = GameObject.Find("BluePota").gameObject.transform.FindChild("areaEffectorLeft").GetComponent<areaEffector>();
        b1source.rightFirstHit_inNewRound = false;
        b1source.leftFirstHit_inNewRound = false;

        var r1source = GameObject.Find("RedPota").gameObject.transform.FindChild("areaEffectorRight").GetComponent<areaEffector>();
        r1source.rightFirstHit_inNewRound = false;
        r1source.leftFirstHit_inNewRound = false;

            StartCoroutine(playerresetupdatechanger());
    }
    /// <summary>
    /// Places players from the goal x positions. RedPlayer2 goes 5 inside redKaleXPos with
    /// RedPlayer1 4.4 further left; BluePlayer2 goes 4.4 right of blueKaleXPos with BluePlayer1 4.4
    /// further right. Example: redKaleXPos 20 gives x 15 and 10.6. Heights and depths come from the
    /// spawn points.
    /// </summary>
    IEnumerator playerresetupdatechanger()
    {
        GameObject.Find("RedPlayer2").gameObject.GetComponent<PlayerController>().resetPlayerPhysicsValues();
        GameObject.Find("RedPlayer1").gameObject.GetComponent<PlayerController>().resetPlayerPhysicsValues();

        GameObject.Find("BluePlayer2").gameObject.GetComponent<PlayerController>().resetPlayerPhysicsValues();
        GameObject.Find("BluePlayer1").gameObject.GetComponent<PlayerController>().resetPlayerPhysicsValues();

        GameObject.Find("RedPlayer2").gameObject.transform.position = new Vector3(redKaleXPos - 5f, GameObject.Find("RedPlayer2SpawnPoint").gameObject.transform.position.y, GameObject.Find("RedPlayer2SpawnPoint").gameObject.transform.position.z);
        // RedPlayer1's x comes from RedPlayer2's new position, so these two lines must stay in
        // this order, as must the blue pair below.
        GameObject.Find("RedPlayer1").gameObject.transform.position = new Vector3(GameObject.Find("RedPlayer2").gameObject.transform.position.x - 4.4f, GameObject.Find("RedPlayer1SpawnPoint").gameObject.transform.position.y, GameObject.Find("RedPlayer1SpawnPoint").gameObject.transform.position.z);
        GameObject.Find("BluePlayer2").gameObject.transform.position = new Vector3(blueKaleXPos + 4.4f, GameObject.Find("BluePlayer2SpawnPoint").gameObject.transform.position.y, GameObject.Find("BluePlayer2SpawnPoint").gameObject.transform.position.z);
        GameObject.Find("BluePlayer1").gameObject.transform.position = new Vector3(GameObject.Find("BluePlayer2").gameObject.transform.position.x + 4.4f, GameObject.Find("BluePlayer1SpawnPoint").gameObject.transform.position.y, GameObject.Find("BluePlayer1SpawnPoint").gameObject.transform.position.z);
        yield return new WaitForSeconds(0.05f);
    }
    /// <summary>
    /// Moves all four players to fixed positions at y 245; Kale_OutFunction calls it when a match
    /// is torn down.
    /// </summary>
    public void playersOut()
    {
        GameObject.Find("BluePlayer2").gameObject.transform.position = new Vector3(-26f, 245f, 0f);
        GameObject.Find("BluePlayer1").gameObject.transform.position = new Vector3(-12f, 245f, 0f);

        GameObject.Find("RedPlayer2").gameObject.transform.position = new Vector3(26f, 245f, 0f);
        GameObject.Find("RedPlayer1").gameObject.transform.position = new Vector3(12f, 245f, 0f);
    }
    // Update is called once per frame
    void Update () {


        if (Input.GetKeyDown(KeyCode.KeypadPlus))
        {
            PlayerPrefs.DeleteAll();
        }
        if (Input.GetKeyDown(KeyCode.G)) {
            GameObject.Find("Top").GetComponent<Rigidbody2D>().AddForce(new Vector2(0, 500f));
        }
        // While playersUpdateReset is true, zeroes all four players' rotation, spin and velocity
        // on every frame.
        if (playersUpdateReset == true)
        {
            GameObject.Find("RedPlayer2").gameObject.transform.eulerAngles = Vector3.zero;
            GameObject.Find("RedPlayer1").gameObject.transform.eulerAngles = Vector3.zero;
            GameObject.Find("BluePlayer2").gameObject.transform.eulerAngles = Vector3.zero;
            GameObject.Find("BluePlayer1").gameObject.transform.eulerAngles = Vector3.zero;


            GameObject.Find("RedPlayer2").gameObject.GetComponent<Rigidbody2D>().angularVelocity = 0f;
            GameObject.Find("RedPlayer1").gameObject.GetComponent<Rigidbody2D>().angularVelocity = 0f;
            GameObject.Find("BluePlayer2").gameObject.GetComponent<Rigidbody2D>().angularVelocity = 0f;
            GameObject.Find("BluePlayer1").gameObject.GetComponent<Rigidbody2D>().angularVelocity = 0f;

            GameObject.Find("RedPlayer2").gameObject.GetComponent<Rigidbody2D>().velocity = Vector3.zero;
            GameObject.Find("RedPlayer1").gameObject.GetComponent<Rigidbody2D>().velocity = Vector3.zero;
            GameObject.Find("BluePlayer2").gameObject.GetComponent<Rigidbody2D>().velocity = Vector3.zero;
            GameObject.Find("BluePlayer1").gameObject.GetComponent<Rigidbody2D>().velocity = Vector3.zero;


        }

        // The replay button's tint follows replayMode every frame: blue when on, fully transparent
        // when off.
        if (replayMode == true)
        {
            GameObject.Find("everyPlayOpenButton").gameObject.GetComponent<UISprite>().color = new Vector4(0f, 0.7058824f, 0.9921569f, 1f);
        }else{
            GameObject.Find("everyPlayOpenButton").gameObject.GetComponent<UISprite>().color = new Vector4(0f, 0f, 0f, 0f);
        }

        //responsivity position adjustment for ball and kale sides
        var bounds = CameraExtensions.OrthographicBounds(Camera.main);

        // The goal spawn points and the three savers follow the static x positions every frame, so
        // a change to redKaleXPos or blueKaleXPos moves them on the next Update.
        GameObject.Find("RedKaleSpawnPoint").gameObject.transform.position = new Vector3(redKaleXPos, GameObject.Find("RedKaleSpawnPoint").gameObject.transform.position.y, GameObject.Find("RedKaleSpawnPoint").gameObject.transform.position.z);

        GameObject.Find("BlueKaleSpawnPoint").gameObject.transform.position = new Vector3(blueKaleXPos, GameObject.Find("BlueKaleSpawnPoint").gameObject.transform.position.y, GameObject.Find("BlueKaleSpawnPoint").gameObject.transform.position.z);

        GameObject.Find("BallSaverTop").gameObject.transform.position = new Vector3(0f, saverTopPos, 0f);

        // BallSaverRight sits 10.2 left of redKaleXPos and BallSaverLeft 18 left of blueKaleXPos,
        // each 15.4 above its side's spawn point.
        GameObject.Find("BallSaverRight").gameObject.transform.position = new Vector3(redKaleXPos - 10.2f, GameObject.Find("RedKaleSpawnPoint").gameObject.transform.position.y + 15.4f, GameObject.Find("RedKaleSpawnPoint").gameObject.transform.position.z);

        GameObject.Find("BallSaverLeft").gameObject.transform.position = new Vector3(blueKaleXPos - 18f, GameObject.Find("BlueKaleSpawnPoint").gameObject.transform.position.y + 15.4f, GameObject.Find("BlueKaleSpawnPoint").gameObject.transform.position.z);

		if (Input.GetKeyDown (KeyCode.O)) {
			_Top.transform.position = new Vector3 (-13.26f, -2.05f, 0f);
		}

        // Routes Escape. The first flag that matches in this else-if chain takes the key, so
        // panels that can sit on top of others come first, and reordering changes which panel
        // closes. Tournament panels respond only outside a one-player match, which leaves Escape
        // free to pause during play.
        if (escapeButtonStatusEnabled)
        {

            if (firstRegistertoMultiplayer == true)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    // Escape on the first register panel only closes it.
                    firstRegisterClose();
                    print("firstRegisterClose");
                }

            }
            else
            if (inClickGoldOpenFlag == true)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    inGoldPanelClose();
                    print("inGoldPanelClose");
                }

            }else if (insufficientGoldFormOpenFlag == true)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    insuffGold_formClose();
                    print("insuffGold_formClose");
                }

            }else if (insufficientGoldOpenFlag == true)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    insuffGoldClose();
                    print("insuffGoldClose");
                }
            }else if (dailyRewardOpenFlag == true && dailyRewardcanClosable == true)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    // Escape on the daily panel goes through the menu script's full close instead
                    // of dailyRewPanelClose.
                    GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeDailyFull();
                    print("dailyRewardOpenFlag");

                }
            }
            else if (youcantrestartFlag == true)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    youCantRestartClose();
                    print("youCantRestartClose");

                }
            }
			else if (tournamentSureQuitFlag == true)
			{
				//ESCAPE button goes
				if (Input.GetKeyDown(KeyCode.Escape))
				{
					tournamentSureQuitClose();
					print("tournamentSureQuitClose");
				}
			}
			else if (inNeedCompleteAmateur == true && _1player == false)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    amateurNeedClose();
                    print("amateurNeedClose");
                }
            }else if (inNeedCompleteSenior == true && _1player == false)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    seniorNeedClose();
                    print("seniorNeedClose");
                }
            }else if (inFixtureOpenFlag == true && _1player == false)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    FixturClose();
					// Closing the fixture with Escape also reopens the tournament selection
					// screen, as fixturBack does.
					GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().playerTournamentMode ();
                    print("FixturClose");
                }

            }else if (inSelectCountryOpenFlag == true && _1player == false)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    chooseCountryClose();
                    print("chooseCountryClose");
                }
            }else if (tournamentOpenFlag == true && _1player == false)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeTournamentModeScreen();
                    print("tournamentOpenFlag");
                }
            }
            //customize mode to try again
            else if (redCostimizeEnable == true)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    // In customization, Escape cancels and Y confirms.
                    GetComponent<Customization>().closeCustomize();
                }
                if (Input.GetKeyDown(KeyCode.Y) )
                {
                    GetComponent<Customization>().successcloseCustomize();
                }
            }
            //1p and 2p back buttons via escape on the input panel
            else if (matchSettingsEnable == true)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                        // Escape here follows backButtonforMatchStartPanel: sira_customizePanel 0
                        // or 1 reopens the one-player start, and 2 or 3 the two-player start.
                        this.GetComponent<Customization>().MatchSettingsPanelPanelOut();
                        if (PlayerPrefs.GetInt("sira_customizePanel") == 0 || PlayerPrefs.GetInt("sira_customizePanel") == 1)
                        {
                            GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().onePlayerStart();
							
                        }
                        else if (PlayerPrefs.GetInt("sira_customizePanel") == 2 || PlayerPrefs.GetInt("sira_customizePanel") == 3)
                        {
                            GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().twoPlayerStart();
                        }

                }
            }
            //back button for settings panel
            else if (settingsOpenFlag == true)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    settingsMenuOut();
                }
            }else if (leaderBoardFullFlag == true)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    leaderBoardFullMenuOut();
                }
            }
            else if (multiRematchRequestFlag == true) {
				//ESCAPE button goes
				if (Input.GetKeyDown(KeyCode.Escape))
				{
					RematchRequestMenuOut();
				}
			}
			else if (multiplayerOpenFlag == true)
			{
				//ESCAPE button goes
				if (Input.GetKeyDown(KeyCode.Escape))
				{
					MuliplayerMenuOut();
				}
			}
            else if (connectionErrorOpenFlag == true)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    connectionErrorFirstOut();
                }
            }else if (firstconnectionErrorOpenFlag == true)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    firstconnectionErrorFirstOut();
                }
            }else if (serverErrorOccurred == true)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    serverErrorOccurredFirstOut();
                }
            }
			else if (joinRoomFlag == true)
			{
				//ESCAPE button goes
				if (Input.GetKeyDown(KeyCode.Escape))
				{
					openRoomsButtonOut();
				}
			}
            else if (areyousureexitPanel == true)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    areyousureexitButtonOut();
                }
            }else if (inBigLeaderBoardFlag == true)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    openBigLeaderBoardButtonOut();
                }
            }
            else if (_1player == false && _2players == false && _penaltymode == false && _cpuvscpumode == false)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape) && quitFlag == false && escCanClickable == true)
                {
                    // Main menu: the first Escape sets the counter to 3 and starts the countdown;
                    // a second Escape while quitFlag is true quits.
                    GameObject.Find("quittimercounter").gameObject.GetComponent<UILabel>().text = "3";
                    StartCoroutine("quitFunction");

                }
                else if (Input.GetKeyDown(KeyCode.Escape) && quitFlag == true)
                {
                    Application.Quit();
                    Debug.Log("App quit");
                }
            }
            else if (_1player == true || _2players == true || _penaltymode == true|| _cpuvscpumode == true)
            {
                //ESCAPE button goes
                if (Input.GetKeyDown(KeyCode.Escape) && stoppedFlag == false && gameEndFlag == false && goalWidgetEnable == false)
                {
                    // During a match Escape toggles pause, but not after the match has ended or
                    // while a goal banner plays.
                    stopFunction();
                }else if (Input.GetKeyDown(KeyCode.Escape) && stoppedFlag == true && gameEndFlag == false && goalWidgetEnable == false)
                {
                    contiuneFunction();
                }
            }
        }

        // goalThreshold is recomputed every frame, so changing endless mode takes effect on the
        // next Update.
        if (endlessMode)
        {
            goalThreshold = 500;
        }
        else
        {
            goalThreshold = 5;
        }
    }

    /// <summary>
    /// Button version of the match-settings back action, which also clears matchSettingsEnable.
    /// </summary>
    public void backButtonforMatchStartPanel()
    {
        this.GetComponent<Customization>().MatchSettingsPanelPanelOut();
        if (PlayerPrefs.GetInt("sira_customizePanel") == 0 || PlayerPrefs.GetInt("sira_customizePanel") == 1)
        {
            GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().onePlayerStart();
        }
        else if (PlayerPrefs.GetInt("sira_customizePanel") == 2 || PlayerPrefs.GetInt("sira_customizePanel") == 3)
        {
            GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().twoPlayerStart();
        }
        matchSettingsEnable = false;
    }


    /// <summary>
    /// Control overlays are faded in and out by object name over 0.1 s. Each In has a matching Out,
    /// and the pause and leave-match paths call all ten Outs together.
    /// </summary>
    public void multiplayer_red_onebuttonIn()
    {
        TweenAlpha.Begin(GameObject.Find("multiplayer_RedoneButtonMode"), 0.1f, 1f);
    }

    public void multiplayer_red_twobuttonsIn()
    {
        TweenAlpha.Begin(GameObject.Find("multiplayer_RedtwoButtonsMode"), 0.1f, 1f);
    }
    public void multiplayer_blue_onebuttonIn()
    {
        TweenAlpha.Begin(GameObject.Find("multiplayer_BlueoneButtonMode"), 0.1f, 1f);
    }

    public void multiplayer_blue_twobuttonsIn()
    {
        TweenAlpha.Begin(GameObject.Find("multiplayer_BluetwoButtonsMode"), 0.1f, 1f);
    }

    public void multiplayer_red_onebuttonOut()
    {
        TweenAlpha.Begin(GameObject.Find("multiplayer_RedoneButtonMode"), 0.1f, 0f);
    }

    public void multiplayer_red_twobuttonsOut()
    {
        TweenAlpha.Begin(GameObject.Find("multiplayer_RedtwoButtonsMode"), 0.1f, 0f);
    }
    public void multiplayer_blue_onebuttonOut()
    {
        TweenAlpha.Begin(GameObject.Find("multiplayer_BlueoneButtonMode"), 0.1f, 0f);
    }

    public void multiplayer_blue_twobuttonsOut()
    {
        TweenAlpha.Begin(GameObject.Find("multiplayer_BluetwoButtonsMode"), 0.1f, 0f);
    }




    /// <summary>
    /// Unlike the other In methods, this one does nothing while isMultiplayer_ is 1.
    /// </summary>
    public void oneplayer_onebuttonIn()
    {
        if (PlayerPrefs.GetInt("isMultiplayer_") == 0) {
            TweenAlpha.Begin(GameObject.Find("onePlayer_oneButtonMode"), 0.1f, 1f);
        }
    }

    public void oneplayer_onebuttonOut()
    {
        TweenAlpha.Begin(GameObject.Find("onePlayer_oneButtonMode"), 0.1f, 0f);
    }

    public void oneplayer_twobuttonsIn()
    {
        TweenAlpha.Begin(GameObject.Find("onePlayer_twoButtonsMode"), 0.1f, 1f);
    }

    public void oneplayer_twobuttonsOut()
    {
        TweenAlpha.Begin(GameObject.Find("onePlayer_twoButtonsMode"), 0.1f, 0f);
    }

    public void twoplayers_onebuttonIn()
    {
        TweenAlpha.Begin(GameObject.Find("twoPlayers_oneButtonMode"), 0.1f, 1f);
    }

    public void twoplayers_onebuttonOut()
    {
        TweenAlpha.Begin(GameObject.Find("twoPlayers_oneButtonMode"), 0.1f, 0f);
    }

    public void twoplayers_twobuttonsIn()
    {
        TweenAlpha.Begin(GameObject.Find("twoPlayers_TwoButtonsMode"), 0.1f, 1f);
    }

    public void twoplayers_twobuttonsOut()
    {
        TweenAlpha.Begin(GameObject.Find("twoPlayers_TwoButtonsMode"), 0.1f, 0f);
    }

    public void cpuvscpuIn()
    {
        TweenAlpha.Begin(GameObject.Find("cpuvscpuModeButtons"), 0.1f, 1f);
    }

    public void cpuvscpuOut()
    {
        TweenAlpha.Begin(GameObject.Find("cpuvscpuModeButtons"), 0.1f, 0f);
    }


    public void penaltyMode_oneButtonIn()
    {
        TweenAlpha.Begin(GameObject.Find("penaltyMode_oneButtonMode"), 0.1f, 1f);
    }
    public void penaltyMode_oneButtonOut()
    {
        TweenAlpha.Begin(GameObject.Find("penaltyMode_oneButtonMode"), 0.1f, 0f);
    }

    /// <summary>
    /// canClickBack gates stopFunction. The goal, out and end screens clear it, and the paths back
    /// into play set it again.
    /// </summary>
    public void backButtonOutFunction() {
        canClickBack = false;
    }
    public void backButtonInFunction()
    {
        canClickBack = true;
    }


    public void updateMultiPanel() {
    }
    /// <summary>
    /// Pause. In single player with canClickBack set, it stops time, fades in the pause panel,
    /// hides the control overlays and slides the resume, rematch and menu buttons to y 97, 0 and
    /// -100. In multiplayer it opens the exit confirmation instead of pausing. The panel object is
    /// activated in every case.
    /// </summary>
    public void stopFunction()
    {
		ingamePanel.SetActive(true);
        if (PlayerPrefs.GetInt("isMultiplayer_") == 0 && canClickBack == true) {
            Time.timeScale = 0;
            stoppedFlag = true;
            TweenAlpha.Begin(GameObject.Find("InGamePanel"), 0.4f, 1f);
            backButtonOutFunction();

            this.oneplayer_onebuttonOut();
            this.oneplayer_twobuttonsOut();
            this.twoplayers_onebuttonOut();
            this.twoplayers_twobuttonsOut();
            this.penaltyMode_oneButtonOut();
            this.multiplayer_red_onebuttonOut();
            this.multiplayer_red_twobuttonsOut();
            this.multiplayer_blue_onebuttonOut();
            this.multiplayer_blue_twobuttonsOut();
            this.cpuvscpuOut();

            TweenPosition o = TweenPosition.Begin(GameObject.Find("resumeButton"), 0.4f, new Vector3(0f, 97f, 0f));
            o.animationCurve = easeCurveIn;
            TweenPosition t = TweenPosition.Begin(GameObject.Find("rematchButton"), 0.4f, new Vector3(0f, 0f, 0f));
            t.animationCurve = easeCurveIn;
            TweenPosition s = TweenPosition.Begin(GameObject.Find("menuButton"), 0.4f, new Vector3(0f, -100f, 0f));
            s.animationCurve = easeCurveIn;
			TweenAlpha.Begin(GameObject.Find("playerinfo_Blue"), 0.2f, 0f);
			TweenAlpha.Begin(GameObject.Find("playerinfo_Red"), 0.2f, 0f);

        }else if(PlayerPrefs.GetInt("isMultiplayer_") == 1){
			// In multiplayer the game keeps running and Escape opens the exit confirmation.
			areyousureexitButtonIn();
        }
    }
    /// <summary>
    /// Resume. It restores time, slides the three buttons back to y 537, 638 and 740, and fades in
    /// the overlay that fits the mode and the one-button setting; penalty and cpu-vs-cpu modes have
    /// one overlay each.
    /// </summary>
    public void contiuneFunction()
    {
		// panelDeaktif is started while time may still be 0, but its wait is measured on later
		// frames, after time is restored below.
		StartCoroutine("panelDeaktif", ingamePanel);
        Time.timeScale = _timeScale;
        stoppedFlag = false;
        TweenAlpha.Begin(GameObject.Find("InGamePanel"), 0.3f, 0f);
        backButtonInFunction();
        TweenPosition o = TweenPosition.Begin(GameObject.Find("resumeButton"), 0.4f, new Vector3(0f, 537f, 0f));
        o.animationCurve = easeCurveOut;
        TweenPosition t = TweenPosition.Begin(GameObject.Find("rematchButton"), 0.4f, new Vector3(0f, 638f, 0f));
        t.animationCurve = easeCurveOut;
        TweenPosition s = TweenPosition.Begin(GameObject.Find("menuButton"), 0.4f, new Vector3(0f, 740f, 0f));
        s.animationCurve = easeCurveOut;


        if (_1player == true && oneButtonMode == true)
        {
            this.oneplayer_onebuttonIn();
        }
        else if (_1player == true && oneButtonMode == false)
        {
            this.oneplayer_twobuttonsIn();
        }

        if (_2players == true && oneButtonMode == true)
        {
            this.twoplayers_onebuttonIn();
        }
        else if (_2players == true && oneButtonMode == false)
        {
            this.twoplayers_twobuttonsIn();
        }

        if (_penaltymode == true)
        {
            this.penaltyMode_oneButtonIn();
        }

        if (_cpuvscpumode == true)
        {
            this.cpuvscpuIn();
        }
		TweenAlpha.Begin(GameObject.Find("playerinfo_Blue"), 0.2f, 1f);
		TweenAlpha.Begin(GameObject.Find("playerinfo_Red"), 0.2f, 1f);

    }

    /// <summary>
    /// Same button retreat as contiuneFunction without fading any overlay back in. It activates the
    /// in-game panel before its 0.35 s fade and restores time.
    /// </summary>
    public void returnMenu_inGameWidgetsOutFunction()
    {
		ingamePanel.SetActive(true);
        Time.timeScale = _timeScale;
        TweenAlpha.Begin(GameObject.Find("InGamePanel"), 0.35f, 0f);
        backButtonInFunction();
        TweenPosition o = TweenPosition.Begin(GameObject.Find("resumeButton"), 0.4f, new Vector3(0f, 537f, 0f));
        o.animationCurve = easeCurveOut;
        TweenPosition t = TweenPosition.Begin(GameObject.Find("rematchButton"), 0.4f, new Vector3(0f, 638f, 0f));
        t.animationCurve = easeCurveOut;
        TweenPosition s = TweenPosition.Begin(GameObject.Find("menuButton"), 0.4f, new Vector3(0f, 740f, 0f));
        s.animationCurve = easeCurveOut;
    }

	/// <summary>
	/// Leaves the match once a tournament is settled. Unlike returnMenuinGame it does not check
	/// isThisTournamentMatch, which succTourAfterLossSec has already cleared.
	/// </summary>
	public void returnMenuinGameAfterTournamentEnds()
	{
		GameObject.Find("PluginDeposu").gameObject.GetComponent<adsManager>().showIntAd();
		TweenAlpha.Begin(GameObject.Find("MainMenuButtonsPanel"), 0.55f, 1f);
		this.oneplayer_onebuttonOut();
		this.oneplayer_twobuttonsOut();
		this.twoplayers_onebuttonOut();
		this.twoplayers_twobuttonsOut();
		this.penaltyMode_oneButtonOut();
		this.multiplayer_red_onebuttonOut();
		this.multiplayer_red_twobuttonsOut();
		this.multiplayer_blue_onebuttonOut();
		this.multiplayer_blue_twobuttonsOut();
		this.cpuvscpuOut();
		resetAllVariablesForQuit();
		if (replayMode == true && GameObject.Find("Everyplay") && Everyplay.IsRecording() == true && PlayerPrefs.GetInt("isMultiplayer_") == 0){
			GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StopRecording();
		}
	}

    /// <summary>
    /// Normal exit to the menu. During a tournament match it opens the confirmation panel instead;
    /// that panel's LEAVEGAME method runs the same steps.
    /// </summary>
    public void returnMenuinGame() {
		if (PlayerPrefs.GetInt ("isThisTournamentMatch") == 0) {
			StartCoroutine ("panelDeaktif", ingamePanel);
			GameObject.Find ("PluginDeposu").gameObject.GetComponent<adsManager> ().showIntAd ();
			TweenAlpha.Begin (GameObject.Find ("MainMenuButtonsPanel"), 0.55f, 1f);
			returnMenu_inGameWidgetsOutFunction ();
			this.oneplayer_onebuttonOut ();
			this.oneplayer_twobuttonsOut ();
			this.twoplayers_onebuttonOut ();
			this.twoplayers_twobuttonsOut ();
			this.penaltyMode_oneButtonOut ();
			this.multiplayer_red_onebuttonOut ();
			this.multiplayer_red_twobuttonsOut ();
			this.multiplayer_blue_onebuttonOut ();
			this.multiplayer_blue_twobuttonsOut ();
			this.cpuvscpuOut ();
			resetAllVariablesForQuit ();
			if (replayMode == true && GameObject.Find ("Everyplay") && Everyplay.IsRecording () == true && PlayerPrefs.GetInt ("isMultiplayer_") == 0) {
				GameObject.Find ("Everyplay").gameObject.GetComponent<EveryplayRecButtons> ().StopRecording ();
			}
		} else {
			print ("turnuvada cıkılamaz");	
			tournamentSureQuitOpen ();
		}
    }
    public void faceShare() {
        GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().WatchGoal();
    }

    /// <summary>
    /// Releases both one-button kick inputs first so that a held kick does not carry into the new
    /// round. Outside tournaments it resumes, starts a new round and rewrites the player labels:
    /// nickname or YOU against CPU for sira_customizePanel 0 or 1, RED TEAM against BLUE TEAM for 2
    /// or 3.
    /// </summary>
    public void rematchButtonFunction_InGame()
    {
        //control blue and red kick button releases
        GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease();
        GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease();

		if (PlayerPrefs.GetInt ("isThisTournamentMatch") == 0) {
			StartCoroutine ("panelDeaktif", endgamePanel);
			StartCoroutine ("panelDeaktif", ingamePanel);

			contiuneFunction ();

			newRound ();
			if (PlayerPrefs.GetInt ("sira_customizePanel") == 0 || PlayerPrefs.GetInt ("sira_customizePanel") == 1) {
				// An empty saved nickname falls back to YOU.
				if (PlayerPrefs.GetString ("myUserNickName") != string.Empty) {
					GameObject.Find ("playerinfo_Red").gameObject.GetComponent<UILabel> ().text = PlayerPrefs.GetString ("myUserNickName");
					GameObject.Find ("playerinfo_Blue").gameObject.GetComponent<UILabel> ().text = "CPU";
						GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().arrowActivatorTrig(1);
				} else {
					GameObject.Find ("playerinfo_Red").gameObject.GetComponent<UILabel> ().text = "YOU";
					GameObject.Find ("playerinfo_Blue").gameObject.GetComponent<UILabel> ().text = "CPU";
						GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().arrowActivatorTrig(1);
				}
			} else if (PlayerPrefs.GetInt ("sira_customizePanel") == 2 || PlayerPrefs.GetInt ("sira_customizePanel") == 3) {
				GameObject.Find ("playerinfo_Red").gameObject.GetComponent<UILabel> ().text = "RED TEAM";
				GameObject.Find ("playerinfo_Blue").gameObject.GetComponent<UILabel> ().text = "BLUE TEAM";
					GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().arrowActivatorTrig(2);
			}
		}else {
			print ("turnuvada rematch calısmaz");	
			youCantRestartOpen ();
		}

    }
    /// <summary>
    /// Rematch from the end panel. It also requests a fresh interstitial and hides the winner
    /// display before newRound.
    /// </summary>
    public void rematchButtonFunction_EndGame() {
        //control blue and red kick button releases
        GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease();
        GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease();

		if (PlayerPrefs.GetInt ("isThisTournamentMatch") == 0) {
			StartCoroutine ("panelDeaktif", endgamePanel);
			GameObject.Find ("PluginDeposu").gameObject.GetComponent<adsManager> ().requestIntAd ();
			whoWins_OutFunctionforRematch ();
			backButtonInFunction ();
			newRound ();
		} else {
			print ("turnuvada rematch calısmaz");	
			youCantRestartOpen ();
		}
    }

    public void findMatchRoom1() {
        if (PlayerPrefs.GetString("netStatus_") == "NetVerified") { 
            
        }
        else//conn fault
        {
            connectionErrorFirstIn();
        }
    }

    /// <summary>
    /// Exit confirmation for multiplayer, opened by stopFunction; Escape closes it while
    /// areyousureexitPanel is set.
    /// </summary>
    public void areyousureexitButtonIn() {
        areyousureexitPanel = true;
        TweenAlpha.Begin(GameObject.Find("areyousureexit"), 0.3f, 1f);
    }
    public void areyousureexitButtonOut() {
        areyousureexitPanel = false;
        TweenAlpha.Begin(GameObject.Find("areyousureexit"), 0.3f, 0f);
    }

    /// <summary>
    /// Proceeds only when netStatus_ holds the verified value; otherwise the network error panel
    /// opens. On success it swaps the multiplayer menu for the join room panel and asks the online
    /// component for the hourly online count.
    /// </summary>
    public void openRoomsButtonIn() {
        if (PlayerPrefs.GetString("netStatus_") == "NetVerified") 
        {
            MuliplayerMenuOut();
            joinRoomFlag = true;
            TweenAlpha.Begin(GameObject.Find("joinRoomPanel"), 0.3f, 1f);
            GameObject.Find("Online").GetComponent<ApiClass_>().getHourlyOnlineCount();
        }
        else//conn fault
        {
            connectionErrorFirstIn();
        }
    }

    /// <summary>
    /// Uses the same startingMultiplayerMatch object as openStartMatchButtonIn but sets
    /// inBigLeaderBoardFlag, so Escape closes it through openBigLeaderBoardButtonOut.
    /// </summary>
    public void openBigLeaderBoardButtonIn()
    {
        if (PlayerPrefs.GetString("netStatus_") == "NetVerified")
        {
            inBigLeaderBoardFlag = true;
            TweenAlpha.Begin(GameObject.Find("startingMultiplayerMatch"), 0.3f, 1f);
        }
        else//conn fault
        {
            connectionErrorFirstIn();
        }
    }
    public void openBigLeaderBoardButtonOut()
    {
        inBigLeaderBoardFlag = false;
        TweenAlpha.Begin(GameObject.Find("startingMultiplayerMatch"), 0.3f, 0f);
    }



    /// <summary>
    /// Returns to the multiplayer menu. openRoomsButtonOutMulti closes the room panel without
    /// reopening the menu.
    /// </summary>
    public void openRoomsButtonOut() 
    {
        MuliplayerMenuIn();
        joinRoomFlag = false;
        TweenAlpha.Begin(GameObject.Find("joinRoomPanel"), 0.3f, 0f);
    }
    public void openRoomsButtonOutMulti()
    {
        joinRoomFlag = false;
        TweenAlpha.Begin(GameObject.Find("joinRoomPanel"), 0.3f, 0f);
    }

    /// <summary>
    /// Same network check as openRoomsButtonIn, then marks the search as active and fades in the
    /// searching panel.
    /// </summary>
    public void openStartMatchButtonIn()
    {
        if (PlayerPrefs.GetString("netStatus_") == "NetVerified")
        {
            inMultiOppSearching = true;
            TweenAlpha.Begin(GameObject.Find("startingMultiplayerMatch"), 0.3f, 1f);
        }
        else//conn fault
        {
            connectionErrorFirstIn();
        }

        
    }
    public void openStartMatchButtonOut()
    {
        inMultiOppSearching = false;
        TweenAlpha.Begin(GameObject.Find("startingMultiplayerMatch"), 0.3f, 0f);
    }

	public void quitInMultiplayerGame(){
        // Runs only while canGoal is true, that is not within 2.3 s of a goal, and reads the flag
        // through the MainScript on MainObj.
        if (GameObject.Find("MainObj").GetComponent<MainScript>().canGoal == true)
        {
			GameObject.Find ("Online").GetComponent<ApiClass_> ().endGameFunction (1);//means i'm win due to opponent left
			returnMenuinGame ();
			areyousureexitButtonOut ();
        }
    }



    /// <summary>
    /// The first network error, server error and network error panels each pair a flag with a fade,
    /// so Escape can close them in the order set in Update.
    /// </summary>
    public void firstconnectionErrorFirstIn()
    {
        firstconnectionErrorOpenFlag = true;
        TweenAlpha.Begin(GameObject.Find("firstnetworkErrorPanel"), 0.3f, 1f);
    }
    public void firstconnectionErrorFirstOut()
    {
        firstconnectionErrorOpenFlag = false;
        TweenAlpha.Begin(GameObject.Find("firstnetworkErrorPanel"), 0.3f, 0f);
    }
    public void serverErrorOccurredFirstIn()
    {
        serverErrorOccurred = true;
        TweenAlpha.Begin(GameObject.Find("ServerErrorOccurred"), 0.3f, 1f);
    }
    public void serverErrorOccurredFirstOut()
    {
        serverErrorOccurred = false;
        TweenAlpha.Begin(GameObject.Find("ServerErrorOccurred"), 0.3f, 0f);
    }


    public void connectionErrorFirstIn()
    {
        connectionErrorOpenFlag = true;
        TweenAlpha.Begin(GameObject.Find("networkErrorPanel"), 0.3f, 1f);
    }
    /// <summary>
    /// Closing the network error reloads scene 0 instead of fading the panel, which rebuilds the
    /// whole scene state.
    /// </summary>
    public void connectionErrorFirstOut()
    {
		Application.LoadLevel(0);
    }

    /// <summary>
    /// Activates the panel object before fading it, since the fade finds the panel by name.
    /// </summary>
    public void MuliplayerMenuIn()
    {
		MuliplayerMenuPanel.SetActive(true);
        multiplayerOpenFlag = true;
        TweenAlpha.Begin(GameObject.Find("MultiplayerPanel"), 0.3f, 1f);
    }
    public void MuliplayerMenuOut() {
        StartCoroutine("panelDeaktif", MuliplayerMenuPanel);
        multiplayerOpenFlag = false;
        TweenAlpha.Begin(GameObject.Find("MultiplayerPanel"), 0.3f, 0f);
    }
    
    public void settingsMenuIn()
    {
		settingsPanel.SetActive(true);
        settingsOpenFlag = true;
        TweenAlpha.Begin(GameObject.Find("SettingsPanel"), 0.1f, 1f);
    }
    public void settingsMenuOut()
    {
		StartCoroutine("panelDeaktif", settingsPanel);
        settingsOpenFlag = false;
        TweenAlpha.Begin(GameObject.Find("SettingsPanel"), 0.1f, 0f);
    }


    /// <summary>
    /// Opening the full leaderboard also tells the online component to start loading it.
    /// </summary>
    public void leaderBoardFullMenuIn()
    {
		leaderBoardFullPanel.SetActive(true);
        leaderBoardFullFlag = true;
        TweenAlpha.Begin(GameObject.Find("LeaderBoardFull"), 0.2f, 1f);
        GameObject.Find("Online").GetComponent<ApiClass_>().LeaderBoardFullStart();
    }
    public void leaderBoardFullMenuOut()
    {
		StartCoroutine("panelDeaktif", leaderBoardFullPanel);
        leaderBoardFullFlag = false;
        TweenAlpha.Begin(GameObject.Find("LeaderBoardFull"), 0.2f, 0f);
    }

    /// <summary>
    /// Runs its body only once per reset cycle. It shows the request panel, notifies the online
    /// component and hides the end-panel dummies.
    /// </summary>
    public void RematchRequestMenuIn()
    {
        if (multiRematchSpamFlag)
        {
            MultiRematchRequestPanel.SetActive(true);
            multiRematchRequestFlag = true;
            TweenAlpha.Begin(GameObject.Find("RematchRequestPanel"), 0.2f, 1f);
            GameObject.Find("Online").GetComponent<ApiClass_>().MultiRematchRequestIncoming();
            multiRematchSpamFlag = false;

            for (int j = 0; j < dummiesForMPEnd.Length; j++) {
                dummiesForMPEnd[j].SetActive(false);
            }

        }
    }

    public void RematchRequestMenuOut()
    {
        StartCoroutine("panelDeaktif", MultiRematchRequestPanel);
        multiRematchRequestFlag = false;
        TweenAlpha.Begin(GameObject.Find("RematchRequestPanel"), 0.2f, 0f);
    }


	/// <summary>
	/// Flips musicToggleStatus between 0 (on) and 1 (off), tweening the sprite to 2x scale and
	/// alpha 0 when off, and enabling or disabling the music source to match.
	/// </summary>
	public void musicToggleFunction(){
		if(PlayerPrefs.GetInt("musicToggleStatus") == 0){
			PlayerPrefs.SetInt("musicToggleStatus",1);
			TweenScale.Begin(GameObject.Find("musicToggleSprite").gameObject, 0.1f, new Vector3(2f, 2f, 2f));
			TweenAlpha.Begin(GameObject.Find("musicToggleSprite").gameObject, 0.1f, 0f);
			GameObject.Find ("musicSource").gameObject.GetComponent<AudioSource> ().enabled = false;
		}else{
            PlayerPrefs.SetInt("musicToggleStatus",0);
			TweenScale.Begin(GameObject.Find("musicToggleSprite").gameObject, 0.1f, new Vector3(1f, 1f, 1f));
			TweenAlpha.Begin(GameObject.Find("musicToggleSprite").gameObject, 0.1f, 1f);
			GameObject.Find ("musicSource").gameObject.GetComponent<AudioSource> ().enabled = true;
		}
	}

	/// <summary>
	/// Same flip for effects, switching both the general and the ball effect sources.
	/// </summary>
	public void effectToggleFunction(){
		if(PlayerPrefs.GetInt("effectToggleStatus") == 0){
			PlayerPrefs.SetInt("effectToggleStatus", 1);
			TweenScale.Begin(GameObject.Find("effectsToggleSprite").gameObject, 0.1f, new Vector3(2f, 2f, 2f));
			TweenAlpha.Begin(GameObject.Find("effectsToggleSprite").gameObject, 0.1f, 0f);
			GameObject.Find ("effectSource").gameObject.GetComponent<AudioSource> ().enabled = false;
            GameObject.Find("effectSourceBall").gameObject.GetComponent<AudioSource>().enabled = false;
        }else{
            PlayerPrefs.SetInt("effectToggleStatus", 0);
			TweenScale.Begin(GameObject.Find("effectsToggleSprite").gameObject, 0.1f, new Vector3(1f, 1f, 1f));
			TweenAlpha.Begin(GameObject.Find("effectsToggleSprite").gameObject, 0.1f, 1f);
			GameObject.Find ("effectSource").gameObject.GetComponent<AudioSource> ().enabled = true;
            GameObject.Find("effectSourceBall").gameObject.GetComponent<AudioSource>().enabled = true;
        }
	}

    /// <summary>
    /// Flips replaysToggleStatus, where 1 means on, and updates replayMode, which Update and the
    /// round methods read.
    /// </summary>
    public void replaysToggleFunction() {
        if (PlayerPrefs.GetInt("replaysToggleStatus") == 1)
        {
            PlayerPrefs.SetInt("replaysToggleStatus", 0);
            TweenScale.Begin(GameObject.Find("replaysToggleSprite").gameObject, 0.1f, new Vector3(2f, 2f, 2f));
            TweenAlpha.Begin(GameObject.Find("replaysToggleSprite").gameObject, 0.1f, 0f);
            replayMode = false;
        }
        else {
            PlayerPrefs.SetInt("replaysToggleStatus", 1);
            TweenScale.Begin(GameObject.Find("replaysToggleSprite").gameObject, 0.1f, new Vector3(1f, 1f, 1f));
            TweenAlpha.Begin(GameObject.Find("replaysToggleSprite").gameObject, 0.1f, 1f);
            replayMode = true;
        }
    }

    /// <summary>
    /// Flips twoButtonsToggleStatus; 1 hides the sprite and sets oneButtonMode.
    /// </summary>
    public void twoButtonsToggleFunction() {
        if (PlayerPrefs.GetInt("twoButtonsToggleStatus") == 0) {
            PlayerPrefs.SetInt("twoButtonsToggleStatus", 1);
            TweenScale.Begin(GameObject.Find("twoButtonsToggleSprite").gameObject, 0.1f, new Vector3(2f, 2f, 2f));
            TweenAlpha.Begin(GameObject.Find("twoButtonsToggleSprite").gameObject, 0.1f, 0f);
            oneButtonMode = true;
        }
        else {
            PlayerPrefs.SetInt("twoButtonsToggleStatus", 0);
            TweenScale.Begin(GameObject.Find("twoButtonsToggleSprite").gameObject, 0.1f, new Vector3(1f, 1f, 1f));
            TweenAlpha.Begin(GameObject.Find("twoButtonsToggleSprite").gameObject, 0.1f, 1f);
            oneButtonMode = false;
        }
    }
    /// <summary>
    /// Flips endless mode; Update sets goalThreshold to match on the next frame.
    /// </summary>
    public void endlessToggleFunction() {
        if (PlayerPrefs.GetInt("endlessToggleStatus") == 0) {
            PlayerPrefs.SetInt("endlessToggleStatus", 1);
            TweenScale.Begin(GameObject.Find("endlessToggleSprite").gameObject, 0.1f, new Vector3(1f, 1f, 1f));
            TweenAlpha.Begin(GameObject.Find("endlessToggleSprite").gameObject, 0.1f, 1f);
            endlessMode = true;
        }
        else {
            PlayerPrefs.SetInt("endlessToggleStatus", 0);
            TweenScale.Begin(GameObject.Find("endlessToggleSprite").gameObject, 0.1f, new Vector3(2f, 2f, 2f));
            TweenAlpha.Begin(GameObject.Find("endlessToggleSprite").gameObject, 0.1f, 0f);
            endlessMode = false;
        }
    }



    /// <summary>
    /// Countdown after the first Escape on the menu: 3, then 2 at 1.4 s, 1 at 3.4 s and 0 at 5.4 s;
    /// at 6.4 s the flag clears and the panel fades. These are scaled seconds, so at a _timeScale
    /// of 2 the window lasts 3.2 real seconds.
    /// </summary>
    IEnumerator quitFunction() {

        TweenAlpha.Begin(GameObject.Find("quitPanel").gameObject, 0.3f, 1f);
        quitFlag = true;
        yield return new WaitForSeconds(1.4f);
        GameObject.Find("quittimercounter").gameObject.GetComponent<UILabel>().text = "2";
        yield return new WaitForSeconds(2f);
        GameObject.Find("quittimercounter").gameObject.GetComponent<UILabel>().text = "1";
        yield return new WaitForSeconds(2f);
        GameObject.Find("quittimercounter").gameObject.GetComponent<UILabel>().text = "0";
        yield return new WaitForSeconds(1f);
        quitFlag = false;
        TweenAlpha.Begin(GameObject.Find("quitPanel").gameObject, 0.35f, 0f);
    }

    /// <summary>
    /// Cancels the countdown. StopCoroutine by name works here because Update starts quitFunction
    /// by the same string.
    /// </summary>
    public void quitBackFunction() {
        StopCoroutine("quitFunction");
        TweenAlpha.Begin(GameObject.Find("quitPanel").gameObject, 0.3f, 0f);
        quitFlag = false;
        Debug.Log("quit iptal edildi");
    }

    public void goalFlagChangerTrigger() {
        StartCoroutine(goalFlagChanger());
    }
    /// <summary>
    /// Holds canGoal false for 2.3 scaled seconds after it is triggered.
    /// </summary>
    public IEnumerator goalFlagChanger()
    {
       canGoal = false;
       yield return new WaitForSeconds(2.3f);
       canGoal = true;
    }

    public void autFlagChangerTrigger() {
        StartCoroutine(autFlagChanger());
    }
    /// <summary>
    /// Holds canAutTrig false for 3.6 scaled seconds.
    /// </summary>
    public IEnumerator autFlagChanger()
    {
       canAutTrig = false;
       yield return new WaitForSeconds(3.6f);
       canAutTrig = true;
    }

    /// <summary>
    /// Activates the end panel, drops BlueWins to y 178 and the menu, rematch and share buttons to
    /// y -244, -44 and -144, then blocks the back button. redWins_InFunction does the same with
    /// RedWins.
    /// </summary>
    public void blueWins_InFunction() {
		endgamePanel.SetActive(true);
        TweenAlpha.Begin(GameObject.Find("EndGamePanel").gameObject, 0.7f, 1f);

        TweenPosition simsiyahsualab = TweenPosition.Begin(GameObject.Find("BlueWins"), 1f, new Vector3(0f, 178f, 0f));
        simsiyahsualab.animationCurve = easeCurveIn;
        TweenPosition bafuda1q = TweenPosition.Begin(GameObject.Find("menuButtonEndGame"), 0.9f, new Vector3(0f, -244f, 0f));
        bafuda1q.animationCurve = easeCurveIn;
        TweenPosition bafuda1r = TweenPosition.Begin(GameObject.Find("rematchButtonEndGame"), 0.9f, new Vector3(0f, -44f, 0f));
        bafuda1r.animationCurve = easeCurveIn;
        TweenPosition bafuda1s = TweenPosition.Begin(GameObject.Find("fbShareButtonEndGame"), 0.9f, new Vector3(0f, -144f, 0f));
        bafuda1s.animationCurve = easeCurveIn;


        backButtonOutFunction();
    }
    public void redWins_InFunction() {
		endgamePanel.SetActive(true);
        TweenAlpha.Begin(GameObject.Find("EndGamePanel").gameObject, 0.7f, 1f);

        TweenPosition simsiyahsualab = TweenPosition.Begin(GameObject.Find("RedWins"), 1f, new Vector3(0f, 178f, 0f));
        simsiyahsualab.animationCurve = easeCurveIn;
        TweenPosition bafuda1q = TweenPosition.Begin(GameObject.Find("menuButtonEndGame"), 0.9f, new Vector3(0f, -244f, 0f));
        bafuda1q.animationCurve = easeCurveIn;
        TweenPosition bafuda1r = TweenPosition.Begin(GameObject.Find("rematchButtonEndGame"), 0.9f, new Vector3(0f, -44f, 0f));
        bafuda1r.animationCurve = easeCurveIn;
        TweenPosition bafuda1s = TweenPosition.Begin(GameObject.Find("fbShareButtonEndGame"), 0.9f, new Vector3(0f, -144f, 0f));
        bafuda1s.animationCurve = easeCurveIn;

        backButtonOutFunction();
    }
    /// <summary>
    /// Builds the multiplayer result screen. winnerTeam is 0 from redGoal_InFunction and 1 from
    /// blueGoal_InFunction, and currentSide 0 wins with 0 while side 1 wins with 1. The winner gets
    /// room gold (300, 900 or 3000 for rooms 1 to 3) and +25 beside its rank, the loser -25. In
    /// both cases the blue score goes on the left label and the red score on the right.
    /// </summary>
    public void MultiEnds_InFunction(int winnerTeam)
    {
        GameObject.Find("Online").GetComponent<ApiClass_>().endGameFunction(0);
        if (winnerTeam == 0)
        {
			MultiEndGamePanel.SetActive(true);
            for (int j = 0; j < dummiesForMPEnd.Length; j++) {
                dummiesForMPEnd[j].SetActive(true);
            }
            TweenAlpha.Begin(GameObject.Find("MultiEndGamePanel").gameObject, 0.7f, 1f);

            backButtonOutFunction();

            // Side 0's own name and rank go on the right-hand labels and the opponent's on the
            // left; side 1 is mirrored.
            if (PlayerPrefs.GetInt("currentSide") == 0)
            {
                if (PlayerPrefs.GetString("lastJoinedRoomId") == "1")
                {
                    StartCoroutine("gainGoldAnimMultiEnds", 300);
                }
                else if (PlayerPrefs.GetString("lastJoinedRoomId") == "2")
                {
                    StartCoroutine("gainGoldAnimMultiEnds", 900);
                }
                else if (PlayerPrefs.GetString("lastJoinedRoomId") == "3")
                {
                    StartCoroutine("gainGoldAnimMultiEnds", 3000);
                }
                //Request gold here
                GameObject.Find("MpEndStatusText_").GetComponent<UILabel>().text = "VICTORY";
                GameObject.Find("MpEndStatusText_S").GetComponent<UILabel>().text = "VICTORY";
                GameObject.Find("MpEndStatusText_").GetComponent<UILabel>().color = new Vector4(0, 1, 0, 1);
                GameObject.Find("EndMultiplayerMatchBackground_").GetComponent<UISprite>().color = new Vector4(0.1529412f, 0.9254902f, 0.09019608f, 1f);
                GameObject.Find("LeftLastStatusEndMatch").GetComponent<UILabel>().text = blueTeamScore.ToString();
                GameObject.Find("RightLastStatusEndMatch").GetComponent<UILabel>().text = redTeamScore.ToString();
                GameObject.Find("EndMultiRightNickSearchingPlayer_mp").GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                GameObject.Find("EndMultiRightNickSearchingPlayer_mpS").GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                // The bracketed hex tags are NGUI color markup: the +25 shows green and the -25
                // red.
                GameObject.Find("EndMultiRightRank_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().myCurrentlyScore.ToString() + "[00ff00] + 25[-]";
                GameObject.Find("EndMultiRightRank_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().myCurrentlyScore.ToString() + "[00ff00] + 25[-]";
                GameObject.Find("EndMultiLeftNickSearchingPlayer_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentName[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId];
                GameObject.Find("EndMultiLeftNickSearchingPlayer_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentName[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId];
                GameObject.Find("EndMultiLeftRank_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentScores[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId] + "[ff0000] - 25[-]";
                GameObject.Find("EndMultiLeftRank_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentScores[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId] + "[ff0000] - 25[-]";
            }
            else if (PlayerPrefs.GetInt("currentSide") == 1)
            {
                GameObject.Find("MpEndStatusText_").GetComponent<UILabel>().text = "DEFEAT";
                GameObject.Find("MpEndStatusText_S").GetComponent<UILabel>().text = "DEFEAT";
                GameObject.Find("MpEndStatusText_").GetComponent<UILabel>().color = new Vector4(1, 0, 0, 1);
                GameObject.Find("EndMultiplayerMatchBackground_").GetComponent<UISprite>().color = new Vector4(0.9137255f, 0.08627451f, 0.08627451f, 1f);
                GameObject.Find("LeftLastStatusEndMatch").GetComponent<UILabel>().text = blueTeamScore.ToString();
                GameObject.Find("RightLastStatusEndMatch").GetComponent<UILabel>().text = redTeamScore.ToString();
                GameObject.Find("EndMultiLeftNickSearchingPlayer_mp").GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                GameObject.Find("EndMultiLeftNickSearchingPlayer_mpS").GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                GameObject.Find("EndMultiLeftRank_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().myCurrentlyScore.ToString() + "[ff0000] - 25[-]";
                GameObject.Find("EndMultiLeftRank_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().myCurrentlyScore.ToString() + "[ff0000] - 25[-]";
                GameObject.Find("EndMultiRightNickSearchingPlayer_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentName[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId];
                GameObject.Find("EndMultiRightNickSearchingPlayer_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentName[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId];
                GameObject.Find("EndMultiRightRank_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentScores[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId] + "[00ff00] + 25[-]";
                GameObject.Find("EndMultiRightRank_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentScores[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId] + "[00ff00] + 25[-]";
            }
        }
        else if (winnerTeam == 1)
        {
			MultiEndGamePanel.SetActive(true);
            for (int j = 0; j < dummiesForMPEnd.Length; j++) {
                dummiesForMPEnd[j].SetActive(true);
            }
            TweenAlpha.Begin(GameObject.Find("MultiEndGamePanel").gameObject, 0.7f, 1f);

            backButtonOutFunction();

            if (PlayerPrefs.GetInt("currentSide") == 0)
            {
                GameObject.Find("MpEndStatusText_").GetComponent<UILabel>().text = "DEFEAT";
                GameObject.Find("MpEndStatusText_S").GetComponent<UILabel>().text = "DEFEAT";
                GameObject.Find("MpEndStatusText_").GetComponent<UILabel>().color = new Vector4(1, 0, 0, 1);
                GameObject.Find("EndMultiplayerMatchBackground_").GetComponent<UISprite>().color = new Vector4(0.9137255f, 0.08627451f, 0.08627451f, 1f);
                GameObject.Find("LeftLastStatusEndMatch").GetComponent<UILabel>().text = blueTeamScore.ToString();
                GameObject.Find("RightLastStatusEndMatch").GetComponent<UILabel>().text = redTeamScore.ToString();
                GameObject.Find("EndMultiRightNickSearchingPlayer_mp").GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                GameObject.Find("EndMultiRightNickSearchingPlayer_mpS").GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                GameObject.Find("EndMultiRightRank_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().myCurrentlyScore.ToString() + "[ff0000] - 25[-]";
                GameObject.Find("EndMultiRightRank_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().myCurrentlyScore.ToString() + "[ff0000] - 25[-]";
                GameObject.Find("EndMultiLeftNickSearchingPlayer_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentName[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId];
                GameObject.Find("EndMultiLeftNickSearchingPlayer_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentName[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId];
                GameObject.Find("EndMultiLeftRank_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentScores[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId] + "[00ff00] + 25[-]";
                GameObject.Find("EndMultiLeftRank_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentScores[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId] + "[00ff00] + 25[-]";
            }
            else if (PlayerPrefs.GetInt("currentSide") == 1)
            {
                if (PlayerPrefs.GetString("lastJoinedRoomId") == "1")
                {
                    StartCoroutine("gainGoldAnimMultiEnds", 300);
                }
                else if (PlayerPrefs.GetString("lastJoinedRoomId") == "2")
                {
                    StartCoroutine("gainGoldAnimMultiEnds", 900);
                }
                else if (PlayerPrefs.GetString("lastJoinedRoomId") == "3")
                {
                    StartCoroutine("gainGoldAnimMultiEnds", 3000);
                }
                //Request gold here
                GameObject.Find("MpEndStatusText_").GetComponent<UILabel>().text = "VICTORY";
                GameObject.Find("MpEndStatusText_S").GetComponent<UILabel>().text = "VICTORY";
                GameObject.Find("MpEndStatusText_").GetComponent<UILabel>().color = new Vector4(0, 1, 0, 1);
                GameObject.Find("EndMultiplayerMatchBackground_").GetComponent<UISprite>().color = new Vector4(0.1529412f, 0.9254902f, 0.09019608f, 1f);
                GameObject.Find("LeftLastStatusEndMatch").GetComponent<UILabel>().text = blueTeamScore.ToString();
                GameObject.Find("RightLastStatusEndMatch").GetComponent<UILabel>().text = redTeamScore.ToString();
                GameObject.Find("EndMultiLeftNickSearchingPlayer_mp").GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                GameObject.Find("EndMultiLeftNickSearchingPlayer_mpS").GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                GameObject.Find("EndMultiLeftRank_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().myCurrentlyScore.ToString() + "[00ff00] + 25[-]";
                GameObject.Find("EndMultiLeftRank_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().myCurrentlyScore.ToString() + "[00ff00] + 25[-]";
                GameObject.Find("EndMultiRightNickSearchingPlayer_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentName[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId];
                GameObject.Find("EndMultiRightNickSearchingPlayer_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentName[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId];
                GameObject.Find("EndMultiRightRank_mp").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentScores[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId] + "[ff0000] - 25[-]";
                GameObject.Find("EndMultiRightRank_mpS").GetComponent<UILabel>().text = GameObject.Find("Online").GetComponent<ApiClass_>().opponentScores[GameObject.Find("Online").GetComponent<ApiClass_>().selectedOpponentHomeArrayId] + "[ff0000] - 25[-]";
            }
        }
    }

    /// <summary>
    /// Queues into the last room again if the player holds that room's minimum (10, 350 or 1000
    /// gold for rooms 1 to 3); otherwise the gold panel opens. Gold is only checked here, not
    /// spent.
    /// </summary>
    public void MultiGoNextMatch()
    {
        if (PlayerPrefs.GetString("lastJoinedRoomId") == "1")
        {
            if (PlayerPrefs.GetInt("currentGold_") >= 10)
            {
                for (int j = 0; j < dummiesForMPEnd.Length; j++) {
                    dummiesForMPEnd[j].SetActive(false);
                }
                returnMenuinGame();
                backButtonInFunction();
                GameObject.Find("Online").GetComponent<ApiClass_>().updateLastInfoStatus();
                TweenAlpha.Begin(GameObject.Find("MultiEndGamePanel").gameObject, 0.3f, 0f);
                // This inner dispatch repeats the outer room check, so each block calls the mpRoom
                // method for its own room.
                if (PlayerPrefs.GetString("lastJoinedRoomId") == "1")
                {
                    GameObject.Find("Online").GetComponent<ApiClass_>().mpRoom_1();
                }
                else if (PlayerPrefs.GetString("lastJoinedRoomId") == "2")
                {
                    GameObject.Find("Online").GetComponent<ApiClass_>().mpRoom_2();
                }
                else if (PlayerPrefs.GetString("lastJoinedRoomId") == "3")
                {
                    GameObject.Find("Online").GetComponent<ApiClass_>().mpRoom_3();
                }
            }
            else
            {
                inGoldPanelOpen();
                //Insufficient report here
            }
        }
        else if (PlayerPrefs.GetString("lastJoinedRoomId") == "2")
        {
            if (PlayerPrefs.GetInt("currentGold_") >= 350)
            {
                for (int j = 0; j < dummiesForMPEnd.Length; j++) {
                    dummiesForMPEnd[j].SetActive(false);
                }
                returnMenuinGame();
                backButtonInFunction();
                GameObject.Find("Online").GetComponent<ApiClass_>().updateLastInfoStatus();
                TweenAlpha.Begin(GameObject.Find("MultiEndGamePanel").gameObject, 0.3f, 0f);
                if (PlayerPrefs.GetString("lastJoinedRoomId") == "1")
                {
                    GameObject.Find("Online").GetComponent<ApiClass_>().mpRoom_1();
                }
                else if (PlayerPrefs.GetString("lastJoinedRoomId") == "2")
                {
                    GameObject.Find("Online").GetComponent<ApiClass_>().mpRoom_2();
                }
                else if (PlayerPrefs.GetString("lastJoinedRoomId") == "3")
                {
                    GameObject.Find("Online").GetComponent<ApiClass_>().mpRoom_3();
                }
            }
            else
            {
                inGoldPanelOpen();
                //Insufficient report here
            }
        }
        else if (PlayerPrefs.GetString("lastJoinedRoomId") == "3")
        {
            if (PlayerPrefs.GetInt("currentGold_") >= 1000)
            {
                for (int j = 0; j < dummiesForMPEnd.Length; j++) {
                    dummiesForMPEnd[j].SetActive(false);
                }
                returnMenuinGame();
                backButtonInFunction();
                GameObject.Find("Online").GetComponent<ApiClass_>().updateLastInfoStatus();
                TweenAlpha.Begin(GameObject.Find("MultiEndGamePanel").gameObject, 0.3f, 0f);
                if (PlayerPrefs.GetString("lastJoinedRoomId") == "1")
                {
                    GameObject.Find("Online").GetComponent<ApiClass_>().mpRoom_1();
                }
                else if (PlayerPrefs.GetString("lastJoinedRoomId") == "2")
                {
                    GameObject.Find("Online").GetComponent<ApiClass_>().mpRoom_2();
                }
                else if (PlayerPrefs.GetString("lastJoinedRoomId") == "3")
                {
                    GameObject.Find("Online").GetComponent<ApiClass_>().mpRoom_3();
                }
            }
            else
            {
                inGoldPanelOpen();
                //Insufficient report here
            }
        }
    }

    /// <summary>
    /// Leaves the multiplayer end screen for the menu, hides the dummies, and switches the end
    /// panel off once its fade is done.
    /// </summary>
    public void MultiEnds_OutFunction()
    {
        for (int j = 0; j < dummiesForMPEnd.Length; j++) {
            dummiesForMPEnd[j].SetActive(false);
        }
        returnMenuinGame();
        backButtonInFunction();
        TweenAlpha.Begin(GameObject.Find("MultiEndGamePanel").gameObject, 0.3f, 0f);
        GameObject.Find("Online").GetComponent<ApiClass_>().startFake();
	StartCoroutine("panelDeaktif", GameObject.Find("MultiEndGamePanel"));
    }

    /// <summary>
    /// Blue won a tournament match. It stores 0 as the current match result, then reopens the
    /// fixture through FixturStarting, which reads that result, and fills the three reward labels
    /// for the tier (25/250/100, 60/600/300 or 200/1500/800). The fixture back button is disabled.
    /// </summary>
    public void blueWinsTournament_InFunction() {
        fiksturStartbuttonMatch1.SetActive(false);
        fiksturStartbuttonMatch2.SetActive(false);
        getRewardButton.SetActive(false);
        // A second-match result is stored only if the first match is recorded as won.
        if (PlayerPrefs.GetInt("isThisTournamentMatch") == 1) {
            if (PlayerPrefs.GetInt("tournamentMatchStatus") == 1)
            {
                PlayerPrefs.SetInt("tournament_firstMatch_Status", 0);
                print("ilk macdan gg");
                getRewardAfterFirstLoseinTournament.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("tournamentMatchStatus") == 2 && PlayerPrefs.GetInt("tournament_firstMatch_Status") == 1)
            {
                PlayerPrefs.SetInt("tournament_secondMatch_Status", 0);
                print("ikinci mac gg");
                getRewardAfterSecondLoseinTournament.SetActive(true);
            }
        }
        GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().playerTournamentMode();
		if (PlayerPrefs.GetInt ("whichTournament") == 1) {
			GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().closeTournamentModeScreen ();
			FixturStarting ();
			fiksturbackbuttonClose ();
			afterrewCount1.GetComponent<UILabel> ().text = "25";
			afterrewCount2.GetComponent<UILabel> ().text = "250";
			afterrewCount3.GetComponent<UILabel> ().text = "100";
		} else if (PlayerPrefs.GetInt ("whichTournament") == 2) {
			GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().closeTournamentModeScreen ();
			FixturStarting ();
			fiksturbackbuttonClose ();
			afterrewCount1.GetComponent<UILabel> ().text = "60";
			afterrewCount2.GetComponent<UILabel> ().text = "600";
			afterrewCount3.GetComponent<UILabel> ().text = "300";
		} else if (PlayerPrefs.GetInt ("whichTournament") == 3) {
			GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().closeTournamentModeScreen ();
			FixturStarting ();
			fiksturbackbuttonClose ();
			afterrewCount1.GetComponent<UILabel> ().text = "200";
			afterrewCount2.GetComponent<UILabel> ().text = "1500";
			afterrewCount3.GetComponent<UILabel> ().text = "800";
		}


        // The outcome buttons are switched on after FixturStarting, because the FixturOpen it
        // calls hides them all.
        if (PlayerPrefs.GetInt("isThisTournamentMatch") == 1) {
            if (PlayerPrefs.GetInt("tournamentMatchStatus") == 1) {
                getRewardAfterFirstLoseinTournament.SetActive(true);
            } else if (PlayerPrefs.GetInt("tournamentMatchStatus") == 2 && PlayerPrefs.GetInt("tournament_firstMatch_Status") == 1) {
                getRewardAfterSecondLoseinTournament.SetActive(true);
            }
        }
        fiksturStartbuttonMatch1.SetActive(false);
        fiksturStartbuttonMatch2.SetActive(false);
        getRewardButton.SetActive(false);
        GameObject.FindWithTag("goldSprite").gameObject.GetComponent<UISprite>().spriteName = "gold8";

    }
    /// <summary>
    /// Red won a tournament match. It stores 1 for the current match before FixturStarting reads
    /// it. After match 1 it offers the second-match and back buttons; after match 2 it copies into
    /// afterrewCount2 the champion amount that FixturStarting wrote into getRewardText. Example:
    /// tier 2 leaves 600 there.
    /// </summary>
    public void redWinsTournament_InFunction() {
        fiksturStartbuttonMatch1.SetActive(false);
        fiksturStartbuttonMatch2.SetActive(false);
        getRewardButton.SetActive(false);
        if (PlayerPrefs.GetInt("isThisTournamentMatch") == 1) {
           if (PlayerPrefs.GetInt("tournamentMatchStatus") == 1) {
                PlayerPrefs.SetInt("tournament_firstMatch_Status", 1);
                print("ilk mac win");
            }
            else if (PlayerPrefs.GetInt("tournamentMatchStatus") == 2 && PlayerPrefs.GetInt("tournament_firstMatch_Status") == 1) {
                PlayerPrefs.SetInt("tournament_secondMatch_Status", 1);
                print("ikinci mac win");
            }
        }
        GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().playerTournamentMode();
		if (PlayerPrefs.GetInt ("whichTournament") == 1) {
			GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().closeTournamentModeScreen ();
			FixturStarting ();
			fiksturbackbuttonClose ();
		} else if (PlayerPrefs.GetInt ("whichTournament") == 2) {
			GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().closeTournamentModeScreen ();
			FixturStarting ();
			fiksturbackbuttonClose ();
		} else if (PlayerPrefs.GetInt ("whichTournament") == 3) {
			GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().closeTournamentModeScreen ();
			FixturStarting ();
			fiksturbackbuttonClose ();
		}


        if (PlayerPrefs.GetInt("isThisTournamentMatch") == 1) {
            if (PlayerPrefs.GetInt("tournamentMatchStatus") == 1) {
                startSecondMatchAfterFirstWininTournament.SetActive(true);
				backMenuButtonAfterWin.SetActive (true);
            } else if (PlayerPrefs.GetInt("tournamentMatchStatus") == 2 && PlayerPrefs.GetInt("tournament_firstMatch_Status") == 1) {
                getRewardAfterSecondWininTournament.SetActive(true);
                afterrewCount2.GetComponent<UILabel>().text = getRewardText.GetComponent<UILabel>().text;
            }
        }
        fiksturStartbuttonMatch1.SetActive(false);
        fiksturStartbuttonMatch2.SetActive(false);
        getRewardButton.SetActive(false);
        GameObject.FindWithTag("goldSprite").gameObject.GetComponent<UISprite>().spriteName = "gold8";
    }

    /// <summary>
    /// Common wrap-up after any tournament reward claim. One second in, it starts
    /// successendTournament, which clears the tournament preferences a second later; at about the
    /// same time this clears isThisTournamentMatch and leaves the match.
    /// </summary>
    IEnumerator succTourAfterLossSec(){
        yield return new WaitForSeconds(1f);
        StartCoroutine(successendTournament());
        yield return new WaitForSeconds(1f);
        PlayerPrefs.SetInt("isThisTournamentMatch", 0);
        returnMenuinGameAfterTournamentEnds();
    }

    /// <summary>
    /// Leaves the match state first, then starts match 2 after 0.15 s.
    /// </summary>
    IEnumerator succTourAfterWinFirst() {
		backMenuafterWinGameButtonFunc ();
        yield return new WaitForSeconds(0.15f);
        fiksturstartmatch2();
    }
	public void startSecondMatchAfterFirstWin(){
        StartCoroutine(succTourAfterWinFirst());

	}
	/// <summary>
	/// Each getRewardAfter method pays the amount in its own afterrewCount label, guarded by
	/// canClaimGold, then ends the tournament. int.Parse throws if the label is not numeric.
	/// </summary>
	public void getRewardAfterFirstLose(){
		if (canClaimGold == true)
		{
			StartCoroutine (canClaimGoldStatusChanger ());
			canClaimGold = false;
			int deger = int.Parse(afterrewCount1.GetComponent<UILabel> ().text);
			StartCoroutine ("gainGoldAnimAfterTournamentMatch", deger);
            StartCoroutine(succTourAfterLossSec());
		}
	}
	public void getRewardAfterSecondWin(){
		if (canClaimGold == true)
		{
			StartCoroutine (canClaimGoldStatusChanger ());
			canClaimGold = false;
			int deger = int.Parse(afterrewCount2.GetComponent<UILabel> ().text);
			StartCoroutine ("gainGoldAnimAfterTournamentMatch", deger);
            StartCoroutine(succTourAfterLossSec());
        }
	}
	public void getRewardAfterSecondLose(){
		if (canClaimGold == true)
		{
			StartCoroutine (canClaimGoldStatusChanger ());
			canClaimGold = false;
			int deger = int.Parse(afterrewCount3.GetComponent<UILabel> ().text);
			StartCoroutine ("gainGoldAnimAfterTournamentMatch", deger);
            StartCoroutine(succTourAfterLossSec());
        }
	}
	/// <summary>
	/// Enables the fixture back button's collider and shows it; the Close method hides it with
	/// alpha 0 and disables clicks.
	/// </summary>
	public void fiksturbackbuttonOpen(){
		fiksturbackButton.GetComponent<BoxCollider> ().enabled = true;
		fiksturbackButton.GetComponent<UISprite> ().color = new Vector4 (1, 1, 1, 1);
	}
	public void fiksturbackbuttonClose(){
		fiksturbackButton.GetComponent<BoxCollider> ().enabled = false;
		fiksturbackButton.GetComponent<UISprite> ().color = new Vector4 (1, 1, 1, 0);
	}



	/// <summary>
	/// Leaves the match after winning tournament match 1 without ending the tournament, then closes
	/// the fixture.
	/// </summary>
	public void backMenuafterWinGameButtonFunc(){
		StartCoroutine ("panelDeaktif", ingamePanel);
		TweenAlpha.Begin(GameObject.Find("MainMenuButtonsPanel"), 0.55f, 1f);
		returnMenu_inGameWidgetsOutFunction();
		this.oneplayer_onebuttonOut();
		this.oneplayer_twobuttonsOut();
		this.twoplayers_onebuttonOut();
		this.twoplayers_twobuttonsOut();
		this.penaltyMode_oneButtonOut();
		this.multiplayer_red_onebuttonOut();
		this.multiplayer_red_twobuttonsOut();
		this.multiplayer_blue_onebuttonOut();
		this.multiplayer_blue_twobuttonsOut();
		this.cpuvscpuOut();
		resetAllVariablesForQuit();
		if (replayMode == true && GameObject.Find("Everyplay") && Everyplay.IsRecording() == true && PlayerPrefs.GetInt("isMultiplayer_") == 0){
		    GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StopRecording();
		}
        // Runs after the quit reset, which had set canClickBack to true, so the method ends with
        // it false.
        backButtonOutFunction();
		FixturClose ();
	}

    /// <summary>
    /// Hides the winner display by sliding BlueWins and RedWins to y 700 and the three end buttons
    /// to 803, 603 and 701, then exits to the menu and stops any recording.
    /// </summary>
    public void whoWins_OutFunction()
    {
        Time.timeScale = _timeScale;
        TweenAlpha.Begin(GameObject.Find("EndGamePanel").gameObject, 0.3f, 0f);

        TweenPosition bafuda1 = TweenPosition.Begin(GameObject.Find("BlueWins"), 0.4f, new Vector3(0f, 700f, 0f));
        bafuda1.animationCurve = easeCurveOut;
        TweenPosition bafuda2 = TweenPosition.Begin(GameObject.Find("RedWins"), 0.4f, new Vector3(0f, 700f, 0f));
        bafuda2.animationCurve = easeCurveOut;
        TweenPosition bafuda3 = TweenPosition.Begin(GameObject.Find("menuButtonEndGame"), 0.4f, new Vector3(0f, 803f, 0f));
        bafuda3.animationCurve = easeCurveOut;
        TweenPosition bafuda4 = TweenPosition.Begin(GameObject.Find("rematchButtonEndGame"), 0.4f, new Vector3(0f, 603f, 0f));
        bafuda4.animationCurve = easeCurveOut;
        TweenPosition bafuda5 = TweenPosition.Begin(GameObject.Find("fbShareButtonEndGame"), 0.4f, new Vector3(0f, 701f, 0f));
        bafuda5.animationCurve = easeCurveOut;

       returnMenuinGame();
       backButtonInFunction();

        


        if (replayMode == true && GameObject.Find("Everyplay") && Everyplay.IsRecording() == true && PlayerPrefs.GetInt("isMultiplayer_") == 0){
            GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StopRecording();
        }
    }

    /// <summary>
    /// Same retreat without leaving the match, used by the end-panel rematch.
    /// </summary>
    public void whoWins_OutFunctionforRematch()
    {
        Time.timeScale = _timeScale;
        TweenAlpha.Begin(GameObject.Find("EndGamePanel").gameObject, 0.3f, 0f);

        TweenPosition bafuda1 = TweenPosition.Begin(GameObject.Find("BlueWins"), 0.4f, new Vector3(0f, 700f, 0f));
        bafuda1.animationCurve = easeCurveOut;
        TweenPosition bafuda2 = TweenPosition.Begin(GameObject.Find("RedWins"), 0.4f, new Vector3(0f, 700f, 0f));
        bafuda2.animationCurve = easeCurveOut;
        TweenPosition bafuda3 = TweenPosition.Begin(GameObject.Find("menuButtonEndGame"), 0.4f, new Vector3(0f, 803f, 0f));
        bafuda3.animationCurve = easeCurveOut;
        TweenPosition bafuda4 = TweenPosition.Begin(GameObject.Find("rematchButtonEndGame"), 0.4f, new Vector3(0f, 603f, 0f));
        bafuda4.animationCurve = easeCurveOut;
        TweenPosition bafuda5 = TweenPosition.Begin(GameObject.Find("fbShareButtonEndGame"), 0.4f, new Vector3(0f, 701f, 0f));
        bafuda5.animationCurve = easeCurveOut;

        backButtonInFunction();
    }



    /// <summary>
    /// Sets sira_Red at once, then after 0.1 s resets _Top's rigidbody, rotation and fade effect
    /// and places it 1.8 right of BluePlayer1 at height 1.3. playersReset has already placed
    /// BluePlayer1 when the round methods call this.
    /// </summary>
    public IEnumerator topResetforBlue()
    {
       sira_Red = false;
        yield return new WaitForSeconds(0.1f);
       _Top.gameObject.GetComponent<Rigidbody2D>().isKinematic = true;//this somehow stops the ball going to the back of the blue at first
       _Top.gameObject.GetComponent<Rigidbody2D>().isKinematic = false;
       _Top.gameObject.transform.eulerAngles = Vector3.zero;
       


        _Top.gameObject.GetComponent<ballStart>().stopFade();
		_Top.gameObject.GetComponent<ballStart>().startFade();


        GameObject.Find("Top").gameObject.transform.position = new Vector3(GameObject.Find("BluePlayer1").gameObject.transform.position.x + 1.8f, 1.3f, 0f);


    }
    /// <summary>
    /// Red version: _Top goes 1.26 left of RedPlayer1, at the same height.
    /// </summary>
    public IEnumerator topResetforRed()
    {
        sira_Red = true;
        yield return new WaitForSeconds(0.1f);
       _Top.gameObject.GetComponent<Rigidbody2D>().isKinematic = true;//this somehow stops the ball going to the back of the blue at first
       _Top.gameObject.GetComponent<Rigidbody2D>().isKinematic = false;
       _Top.gameObject.transform.eulerAngles = Vector3.zero;

        _Top.gameObject.GetComponent<ballStart>().stopFade();
		_Top.gameObject.GetComponent<ballStart>().startFade();

		GameObject.Find("Top").gameObject.transform.position = new Vector3(GameObject.Find("RedPlayer1").gameObject.transform.position.x - 1.26f, 1.3f, 0f);
    }

    /// <summary>
    /// Moves both goals onto their spawn points, which Update keeps aligned with the static x
    /// positions.
    /// </summary>
    public void Kale_InFunction()
    {
        blueKale.gameObject.transform.position = GameObject.Find("BlueKaleSpawnPoint").gameObject.transform.position;
        redKale.gameObject.transform.position = GameObject.Find("RedKaleSpawnPoint").gameObject.transform.position;
    }

    /// <summary>
    /// Moves both goals and _Top to their out points and the players to their parked positions.
    /// </summary>
    public void Kale_OutFunction()
    {
       blueKale.gameObject.transform.position = GameObject.Find("BlueKaleOutPoint").gameObject.transform.position;
       redKale.gameObject.transform.position = GameObject.Find("RedKaleOutPoint").gameObject.transform.position;
       _Top.gameObject.transform.position = GameObject.Find("BallOutPoint").gameObject.transform.position;
        playersOut();
    }

     /// <summary>
     /// Match start or rematch. It clears power-ups and restarts spawning only when powerUps is
     /// true, stops any recording, resets counters, players and _Top on the red side, restarts the
     /// AI with 10 on both delay coroutines, then starts a new recording.
     /// </summary>
     public void newRound()
    {

		GameObject.Find ("Top").GetComponent<powerUps_> ().fullReset ();
		GameObject.Find ("Top").GetComponent<powerUps_> ().stoppowerUpSpawn ();
		if (powerUps) {
        GameObject.Find ("Top").GetComponent<powerUps_> ().startpowerUpSpawn ();
		}
        // Stopping before the start at the end gives each round its own recording.
        if (replayMode == true && GameObject.Find("Everyplay") && Everyplay.IsRecording() == true && PlayerPrefs.GetInt("isMultiplayer_") == 0){
            GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StopRecording();
        }
            resetAllVariablesForStart();
            playersReset();
            StartCoroutine(topResetforRed());

		GameObject.Find ("PluginDeposu").gameObject.GetComponent<Player_AI> ().resetVariables ();
		GameObject.Find ("PluginDeposu").gameObject.GetComponent<Player_AI> ().StartCoroutine ("startDelay", 10f);
		GameObject.Find ("PluginDeposu").gameObject.GetComponent<Player_AI> ().StartCoroutine ("startDelay_", 10f);


        if (replayMode == true && GameObject.Find("Everyplay") && PlayerPrefs.GetInt("isMultiplayer_") == 0){
            GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StartRecording();
        }
    }

    /// <summary>
    /// Restart after blue scores or after a red out. It removes live power-ups, restarts the AI
    /// with a delay of 10 only in cpu mode, resets the players and puts _Top on the red side.
    /// </summary>
    public void nextRoundforRed()
    {

		GameObject.Find ("Top").GetComponent<powerUps_> ().fullReset ();
		GameObject.Find ("Top").GetComponent<powerUps_> ().deleteCurrentPowerUps ();
        if (cpuMode == true) {
			GameObject.Find ("PluginDeposu").gameObject.GetComponent<Player_AI> ().resetVariables ();
			GameObject.Find ("PluginDeposu").gameObject.GetComponent<Player_AI> ().StartCoroutine ("startDelay", 10f);
			GameObject.Find ("PluginDeposu").gameObject.GetComponent<Player_AI> ().StartCoroutine ("startDelay_", 10f);
        }

        if (replayMode == true && GameObject.Find("Everyplay") && Everyplay.IsRecording() == true && PlayerPrefs.GetInt("isMultiplayer_") == 0){
            GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StopRecording();
        }
            playersReset();
            StartCoroutine(topResetforRed());
        
        if (replayMode == true && GameObject.Find("Everyplay") && PlayerPrefs.GetInt("isMultiplayer_") == 0){
            GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StartRecording();
        }
    }

    /// <summary>
    /// Mirror of nextRoundforRed with a delay of 0.5 for the AI coroutines and _Top on the blue
    /// side.
    /// </summary>
    public void nextRoundforBlue()
    {

		GameObject.Find ("Top").GetComponent<powerUps_> ().fullReset ();
		GameObject.Find ("Top").GetComponent<powerUps_> ().deleteCurrentPowerUps ();
		if (cpuMode == true) {
			GameObject.Find ("PluginDeposu").gameObject.GetComponent<Player_AI>().resetVariables();
			GameObject.Find ("PluginDeposu").gameObject.GetComponent<Player_AI>().StartCoroutine("startDelay", 0.5f);
			GameObject.Find ("PluginDeposu").gameObject.GetComponent<Player_AI>().StartCoroutine("startDelay_", 0.5f);
		}

        if (replayMode == true && GameObject.Find("Everyplay") && Everyplay.IsRecording() == true && PlayerPrefs.GetInt("isMultiplayer_") == 0){
            GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StopRecording();
        }
            
            playersReset();
            StartCoroutine(topResetforBlue());

        if (replayMode == true && GameObject.Find("Everyplay") && PlayerPrefs.GetInt("isMultiplayer_") == 0){
            GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StartRecording();
        }
    }

    /// <summary>
    /// Replay actions pass through only in single player with replays on and the Everyplay object
    /// present.
    /// </summary>
    public void watchGoal() {
        if (replayMode == true && GameObject.Find("Everyplay") && PlayerPrefs.GetInt("isMultiplayer_") == 0){
            GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().WatchGoal();
        }
    }
    public void openEveryPlay() {
        if (replayMode == true && GameObject.Find("Everyplay") && PlayerPrefs.GetInt("isMultiplayer_") == 0){
            GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().OpenEveryPlayPanel();
        }
    }

	/// <summary>
	/// Single player only: after a goal, presses one-button kicks by script after a random 0.3 to
	/// 1.5 s.
	/// </summary>
	public void fakeBotJumperAfterSingle (){
		if (PlayerPrefs.GetInt ("isMultiplayer_") == 0) {
			StartCoroutine ("fakeBotJumperAfterSingleNum");
		}
	}
    /// <summary>
    /// Outside cpu-vs-cpu, with sira_customizePanel 0 or 1 and a non-empty nickname, only blue's
    /// kick is held, for 0 to 0.32 s. In cpu-vs-cpu a coin flip picks which side kicks first, and
    /// the other side follows 0.1 to 0.42 s after the first release.
    /// </summary>
    IEnumerator fakeBotJumperAfterSingleNum()
    {
        yield return new WaitForSeconds(Random.Range(0.3f, 1.5f));
        if (GameObject.Find("MainObj").GetComponent<MainScript>()._cpuvscpumode == false)
        {
            if (PlayerPrefs.GetInt("sira_customizePanel") == 0 || PlayerPrefs.GetInt("sira_customizePanel") == 1)
            {
                if (PlayerPrefs.GetString("myUserNickName") != string.Empty)
                {
                    GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickHold();
                    yield return new WaitForSeconds(Random.Range(0.0f, 0.32f));
                    GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease();
                }


            }
        }
        else {
            int x = Random.Range(0, 2);
            if (x == 0)
            {
                GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickHold();
                yield return new WaitForSeconds(Random.Range(0.0f, 0.32f));
                GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease();
                yield return new WaitForSeconds(Random.Range(0.1f, 0.42f));
                GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickHold();
                yield return new WaitForSeconds(Random.Range(0.0f, 0.32f));
                GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease();
            }
            else if (x == 1)
            {
                GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickHold();
                yield return new WaitForSeconds(Random.Range(0.0f, 0.32f));
                GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease();
                yield return new WaitForSeconds(Random.Range(0.1f, 0.42f));
                GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickHold();
                yield return new WaitForSeconds(Random.Range(0.0f, 0.32f));
                GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease();

            }
        }
        yield return new WaitForSeconds(0.5f);
    }

    /// <summary>
    /// Runs a red goal. It picks the sound before incrementing, increments and saves the score,
    /// shows the banner in slow motion, then either ends the match or restarts through
    /// nextRoundforBlue. Outside endless mode, score + 1 reaching goalThreshold plays MacBitti and
    /// sets macBittimi.
    /// </summary>
    public IEnumerator redGoal_InFunction()
    {
        fakeBotJumperAfterSingle();
        goalWidgetEnable = true;
        if (replayMode == true && PlayerPrefs.GetInt("isMultiplayer_") == 0  && PlayerPrefs.GetInt("EVERYPLAYFULLCLOSE") != 1)
        {
            var ts11g = TweenPosition.Begin(GameObject.Find("replayButton"), 0.6f, new Vector3(0f, -250f, 0f));
            ts11g.animationCurve = easeCurveIn;
        }

        // Example: goalThreshold 5 and redTeamScore 4 give 4 + 1 = 5, so MacBitti plays instead of
        // the five PlayBasket calls.
        if (endlessMode == false && redTeamScore+1 != goalThreshold) { GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); }
        else if (endlessMode == false && redTeamScore+1 == goalThreshold) { GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().MacBitti(); macBittimi = true; }
        else if (endlessMode == true && redTeamScore + 1 != goalThreshold) { GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); }
        redTeamScore = redTeamScore + 1;
        PlayerPrefs.SetInt("redScorePref", redTeamScore);
        totalGoalCount = totalGoalCount + 1;
        for (int j = 0; j < redScoreStatusLabel.Length; j++) {
            redScoreStatusLabel[j].gameObject.GetComponent<UILabel>().text = redTeamScore.ToString();
        }
        // Blocks pausing during the banner; backButtonInFunction allows it again after the
        // slow-motion part.
        backButtonOutFunction();
        canClickBack = false;
        // WaitForSeconds counts scaled time, so at a quarter speed the 1 s wait below lasts 4 real
        // seconds when _timeScale is 1.
        Time.timeScale = _timeScale / 4f;
       GameObject.Find("goalSprite").gameObject.GetComponent<UISprite>().spriteName = "redGoal";
       TweenAlpha.Begin(GameObject.Find("GoalPanel").gameObject, 0.1f, 1f);
       TweenScale.Begin(GameObject.Find("goalSprite").gameObject, 0.2f, new Vector3(1f, 1f, 1f));
        yield return new WaitForSeconds(1f);
        TweenScale.Begin(GameObject.Find("goalSprite").gameObject, 0.2f, new Vector3(0f, 0f, 0f));
        TweenAlpha.Begin(GameObject.Find("GoalPanel").gameObject, 0.1f, 0f);
        
        if (replayMode == true && GameObject.Find("Everyplay") && PlayerPrefs.GetInt("isMultiplayer_") == 0){ GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StopRecording(); }
        // After the banner, the replay button leaves toward the side that everyPlayButtonOnRight
        // names, and the flag flips for the next goal.
        if (replayMode == true && everyPlayButtonOnRight == true && PlayerPrefs.GetInt("isMultiplayer_") == 0 && PlayerPrefs.GetInt("EVERYPLAYFULLCLOSE") != 1) { var ts11g = TweenPosition.Begin(GameObject.Find("replayButton"), 0.6f, new Vector3(1200f, -250f, 0f)); ts11g.animationCurve = easeCurveOut; everyPlayButtonOnRight = false; }
        else if (replayMode == true && everyPlayButtonOnRight == false && PlayerPrefs.GetInt("isMultiplayer_") == 0 && PlayerPrefs.GetInt("EVERYPLAYFULLCLOSE") != 1) { var ts11g = TweenPosition.Begin(GameObject.Find("replayButton"), 0.6f, new Vector3(-1200f, -250f, 0f)); ts11g.animationCurve = easeCurveOut; everyPlayButtonOnRight = true; }
        yield return new WaitForSeconds(0.5f);
        backButtonInFunction();
        Time.timeScale = _timeScale;
        // On reaching the threshold outside endless mode, single player goes to the normal or
        // tournament win screen, and only a one-player non-tournament match awards 50 gold;
        // multiplayer builds the online result with winnerTeam 0.
        if (endlessMode == false)
        {
            if (redTeamScore == goalThreshold)
            {
                StartCoroutine(gameAndAdsinComing());
                gameEndFlag = true;
                if (PlayerPrefs.GetInt("isMultiplayer_") == 0)
                {
                    if (PlayerPrefs.GetInt("isThisTournamentMatch") == 0)
                    {
                        redWins_InFunction();
                        GameObject.Find("Top").GetComponent<powerUps_>().stoppowerUpSpawn();
                    }
                    else
                    {
                        redWinsTournament_InFunction();
                        GameObject.Find("Top").GetComponent<powerUps_>().stoppowerUpSpawn();
                    }
                    if (_1player == true && _2players == false && PlayerPrefs.GetInt("isThisTournamentMatch") == 0)
                    {
                        StartCoroutine("gainGoldAnim", 50);
                    }
				} else if (PlayerPrefs.GetInt ("isMultiplayer_") == 1) {
					MultiEnds_InFunction(0);
				}
            }
            else
            {
                sira_Red = false;
                nextRoundforBlue();
            }
        }else if(endlessMode == true)
        {
            if(redTeamScore == goalThreshold)
            {
                StartCoroutine(gameAndAdsinComing());
                gameEndFlag = true;
                redWins_InFunction();
            }
            else
            {
                // Endless mode shows an interstitial on every seventh goal, for example at scores
                // 7, 14 and 21, before restarting.
                if (redTeamScore % 7 == 0)
                {
                    StartCoroutine(gameAndAdsinComingEndless());
                }
                nextRoundforBlue();
            }
        }
        goalWidgetEnable = false;
        Debug.Log("red goal");
    }
    /// <summary>
    /// Mirror of redGoal_InFunction for blue. A blue win awards no gold here, multiplayer uses
    /// winnerTeam 1, and play restarts through nextRoundforRed.
    /// </summary>
    public IEnumerator blueGoal_InFunction()
    {
        fakeBotJumperAfterSingle();
        goalWidgetEnable = true;
        if (replayMode == true && PlayerPrefs.GetInt("isMultiplayer_") == 0 && PlayerPrefs.GetInt("EVERYPLAYFULLCLOSE") != 1)
        {
            var ts11g = TweenPosition.Begin(GameObject.Find("replayButton"), 0.6f, new Vector3(0f, -250f, 0f));
            ts11g.animationCurve = easeCurveIn;
        }
        if (endlessMode == false && blueTeamScore+1 != goalThreshold) { GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); }
        else if (endlessMode == false && blueTeamScore+1 == goalThreshold) { GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().MacBitti(); macBittimi = true; }
        else if (endlessMode == true && blueTeamScore + 1 != goalThreshold) { GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBasket(); }
        blueTeamScore = blueTeamScore + 1;
        totalGoalCount = totalGoalCount + 1;
        PlayerPrefs.SetInt("blueScorePref", blueTeamScore);
        for (int j = 0; j < blueScoreStatusLabel.Length; j++) {
            blueScoreStatusLabel[j].gameObject.GetComponent<UILabel>().text = blueTeamScore.ToString();
        }
        
        backButtonOutFunction();
        canClickBack = false;
        Time.timeScale = _timeScale / 4f;
       GameObject.Find("goalSprite").gameObject.GetComponent<UISprite>().spriteName = "blueGoal";
       TweenAlpha.Begin(GameObject.Find("GoalPanel").gameObject, 0.1f, 1f);
       TweenScale.Begin(GameObject.Find("goalSprite").gameObject, 0.2f, new Vector3(1f, 1f, 1f));
        yield return new WaitForSeconds(1f);
        TweenScale.Begin(GameObject.Find("goalSprite").gameObject, 0.2f, new Vector3(0f, 0f, 0f));
        TweenAlpha.Begin(GameObject.Find("GoalPanel").gameObject, 0.1f, 0f);
        if (replayMode == true && GameObject.Find("Everyplay") && PlayerPrefs.GetInt("isMultiplayer_") == 0){ GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StopRecording();  }
        // Blue's replay button slides over 0.85 s instead of red's 0.6 s.
        if (replayMode == true && everyPlayButtonOnRight == true && PlayerPrefs.GetInt("isMultiplayer_") == 0 && PlayerPrefs.GetInt("EVERYPLAYFULLCLOSE") != 1) { var ts11g = TweenPosition.Begin(GameObject.Find("replayButton"), 0.85f, new Vector3(1200f, -250f, 0f)); ts11g.animationCurve = easeCurveOut; everyPlayButtonOnRight = false; }
        else if (replayMode == true && everyPlayButtonOnRight == false && PlayerPrefs.GetInt("isMultiplayer_") == 0 && PlayerPrefs.GetInt("EVERYPLAYFULLCLOSE") != 1) { var ts11g = TweenPosition.Begin(GameObject.Find("replayButton"), 0.85f, new Vector3(-1200f, -250f, 0f)); ts11g.animationCurve = easeCurveOut; everyPlayButtonOnRight = true; }
        yield return new WaitForSeconds(0.5f);
        backButtonInFunction();
        Time.timeScale = _timeScale;
        if (endlessMode == false)
        {
            if (blueTeamScore == goalThreshold)
            {
                StartCoroutine(gameAndAdsinComing());
                gameEndFlag = true;
                if (PlayerPrefs.GetInt("isMultiplayer_") == 0)
                {
                    if (PlayerPrefs.GetInt("isThisTournamentMatch") == 0)
                    {
                        blueWins_InFunction();
                        GameObject.Find("Top").GetComponent<powerUps_>().stoppowerUpSpawn();
                    }
                    else
                    {
                        blueWinsTournament_InFunction();
                        GameObject.Find("Top").GetComponent<powerUps_>().stoppowerUpSpawn();
                    }
                }
                else if (PlayerPrefs.GetInt("isMultiplayer_") == 1)
                {
                    MultiEnds_InFunction(1);
                }
            }
            else
            {
                sira_Red = true;
                nextRoundforRed();
            }
			
        }else if(endlessMode == true)
        {
            if (blueTeamScore == goalThreshold)
            {
                StartCoroutine(gameAndAdsinComing());
                gameEndFlag = true;
                blueWins_InFunction();
            }
            else
            {
                if (blueTeamScore % 7 == 0)
                {
                    StartCoroutine(gameAndAdsinComingEndless());
                }
                nextRoundforRed();
            }
        }
        goalWidgetEnable = false;
        Debug.Log("blue goal");
    }
    /// <summary>
    /// Shows an interstitial 0.05 s after a match ends; the endless version also requests the next
    /// one.
    /// </summary>
    IEnumerator gameAndAdsinComing() {
        yield return new WaitForSeconds(0.05f);
        GameObject.Find("PluginDeposu").gameObject.GetComponent<adsManager>().showIntAd();
    }
    IEnumerator gameAndAdsinComingEndless() {
        yield return new WaitForSeconds(0.05f);
        GameObject.Find("PluginDeposu").gameObject.GetComponent<adsManager>().showIntAd();
        GameObject.Find("PluginDeposu").gameObject.GetComponent<adsManager>().requestIntAd();
    }

    /// <summary>
    /// Handles a red out. It counts it, shows the red out banner for 1.8 s, waits 1.1 s more, stops
    /// recording and restarts with _Top on the red side. Pausing is blocked for that 2.9 s.
    /// </summary>
    public IEnumerator redAut_InFunction()
    {
        totalBoundCount = totalBoundCount + 1;
        backButtonOutFunction();
       GameObject.Find("autSprite").gameObject.GetComponent<UISprite>().spriteName = "redAut";
       TweenAlpha.Begin(GameObject.Find("AutPanel").gameObject, 0.1f, 1f);
       TweenScale.Begin(GameObject.Find("autSprite").gameObject, 0.2f, new Vector3(1f, 1f, 1f));
        yield return new WaitForSeconds(1.8f);
        TweenScale.Begin(GameObject.Find("autSprite").gameObject, 0.2f, new Vector3(0f, 0f, 0f));
       TweenAlpha.Begin(GameObject.Find("AutPanel").gameObject, 0.1f, 0f);
        yield return new WaitForSeconds(1.1f);
        if (replayMode == true && GameObject.Find("Everyplay") && PlayerPrefs.GetInt("isMultiplayer_") == 0){GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StopRecording();}
        backButtonInFunction();
        nextRoundforRed();
    }
    /// <summary>
    /// Blue version: shows the blue out banner and restarts through nextRoundforBlue.
    /// </summary>
    public IEnumerator blueAut_InFunction()
    {
        totalBoundCount = totalBoundCount + 1;
        backButtonOutFunction();
       GameObject.Find("autSprite").gameObject.GetComponent<UISprite>().spriteName = "blueAut";
       TweenAlpha.Begin(GameObject.Find("AutPanel").gameObject, 0.1f, 1f);
       TweenScale.Begin(GameObject.Find("autSprite").gameObject, 0.2f, new Vector3(1f, 1f, 1f));
        yield return new WaitForSeconds(1.8f);
        TweenScale.Begin(GameObject.Find("autSprite").gameObject, 0.2f, new Vector3(0f, 0f, 0f));
       TweenAlpha.Begin(GameObject.Find("AutPanel").gameObject, 0.1f, 0f);
        yield return new WaitForSeconds(1.1f);
        if (replayMode == true && GameObject.Find("Everyplay") && PlayerPrefs.GetInt("isMultiplayer_") == 0){GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StopRecording();}
        backButtonInFunction();
        nextRoundforBlue();
    }

    void gainGold(int amounth) {
    }

    /// <summary>
    /// After 0.65 s, adds the amount to currentGold_ at once, then flies three coin sprites from
    /// (-370, -310) to (5, -7), 0.1 s apart, shrinks them and refreshes the gold labels at the end.
    /// Started by string with the amount, for example 50 after a single-player win.
    /// </summary>
    IEnumerator gainGoldAnim(int amounth){
        yield return new WaitForSeconds(0.65f);
        GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();
        PlayerPrefs.SetInt("currentGold_", PlayerPrefs.GetInt("currentGold_") + amounth);
        TweenPosition.Begin(endGameWinSprite1, 0.05f, new Vector3(-370f, -310f, 0f));
        TweenPosition.Begin(endGameWinSprite2, 0.05f, new Vector3(-370f, -310f, 0f));
        TweenPosition.Begin(endGameWinSprite3, 0.05f, new Vector3(-370f, -310f, 0f));
        yield return new WaitForSeconds(0.05f);
        TweenScale.Begin(endGameWinSprite1, 0.1f, Vector3.one);
        yield return new WaitForSeconds(0.1f);
        TweenScale.Begin(endGameWinSprite2, 0.1f, Vector3.one);
        yield return new WaitForSeconds(0.1f);
        TweenScale.Begin(endGameWinSprite3, 0.1f, Vector3.one);
        GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();
        TweenPosition.Begin(endGameWinSprite1, 0.5f, new Vector3(5f, -7f, 0f));
        yield return new WaitForSeconds(0.1f);
        TweenPosition.Begin(endGameWinSprite2, 0.5f, new Vector3(5f, -7f, 0f));
        yield return new WaitForSeconds(0.1f);
        TweenPosition.Begin(endGameWinSprite3, 0.5f, new Vector3(5f, -7f, 0f));
        TweenScale.Begin(endGameWinSprite1, 0.65f, Vector3.zero);
        yield return new WaitForSeconds(0.15f);
        TweenScale.Begin(endGameWinSprite2, 0.65f, Vector3.zero);
        yield return new WaitForSeconds(0.15f);
        TweenScale.Begin(endGameWinSprite3, 0.65f, Vector3.zero);
        for(int j = 0; j < this.gameObject.GetComponent<Customization>().goldBarLabels.Length; j++){
            this.gameObject.GetComponent<Customization>().goldBarLabels[j].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
        }
    }

    /// <summary>
    /// Same animation on the multiplayer end-panel sprites, paying the room reward.
    /// </summary>
    IEnumerator gainGoldAnimMultiEnds(int amounth)
    {
        yield return new WaitForSeconds(0.65f);
        GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();
        PlayerPrefs.SetInt("currentGold_", PlayerPrefs.GetInt("currentGold_") + amounth);
        TweenPosition.Begin(endGameMultiWinSprite1, 0.05f, new Vector3(-370f, -310f, 0f));
        TweenPosition.Begin(endGameMultiWinSprite2, 0.05f, new Vector3(-370f, -310f, 0f));
        TweenPosition.Begin(endGameMultiWinSprite3, 0.05f, new Vector3(-370f, -310f, 0f));
        yield return new WaitForSeconds(0.05f);
        TweenScale.Begin(endGameMultiWinSprite1, 0.1f, Vector3.one);
        yield return new WaitForSeconds(0.1f);
        TweenScale.Begin(endGameMultiWinSprite2, 0.1f, Vector3.one);
        yield return new WaitForSeconds(0.1f);
        TweenScale.Begin(endGameMultiWinSprite3, 0.1f, Vector3.one);
        GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();
        TweenPosition.Begin(endGameMultiWinSprite1, 0.5f, new Vector3(5f, -7f, 0f));
        yield return new WaitForSeconds(0.1f);
        TweenPosition.Begin(endGameMultiWinSprite2, 0.5f, new Vector3(5f, -7f, 0f));
        yield return new WaitForSeconds(0.1f);
        TweenPosition.Begin(endGameMultiWinSprite3, 0.5f, new Vector3(5f, -7f, 0f));
        TweenScale.Begin(endGameMultiWinSprite1, 0.65f, Vector3.zero);
        yield return new WaitForSeconds(0.15f);
        TweenScale.Begin(endGameMultiWinSprite2, 0.65f, Vector3.zero);
        yield return new WaitForSeconds(0.15f);
        TweenScale.Begin(endGameMultiWinSprite3, 0.65f, Vector3.zero);
        for (int j = 0; j < this.gameObject.GetComponent<Customization>().goldBarLabels.Length; j++)
        {
            this.gameObject.GetComponent<Customization>().goldBarLabels[j].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
        }
    }

    /// <summary>
    /// One-sprite version with no starting delay, flying from (-440, -310).
    /// </summary>
    public IEnumerator gainGoldAnimTournament(int amounth) {
        GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();
        PlayerPrefs.SetInt("currentGold_", PlayerPrefs.GetInt("currentGold_") + amounth);
        TweenPosition.Begin(tournamentgoldSpriteWin, 0.05f, new Vector3(-440f, -310f, 0f));
        yield return new WaitForSeconds(0.05f);
        TweenScale.Begin(tournamentgoldSpriteWin, 0.1f, Vector3.one);
        yield return new WaitForSeconds(0.1f);
        TweenPosition.Begin(tournamentgoldSpriteWin, 0.5f, new Vector3(5f, -7f, 0f));
        yield return new WaitForSeconds(0.1f);
        TweenScale.Begin(tournamentgoldSpriteWin, 0.65f, Vector3.zero);
        for (int j = 0; j < this.gameObject.GetComponent<Customization>().goldBarLabels.Length; j++){
            this.gameObject.GetComponent<Customization>().goldBarLabels[j].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
        }
    }

    /// <summary>
    /// Three-sprite version for the daily reward; it also closes the daily panel 1.25 s after the
    /// labels update.
    /// </summary>
    public IEnumerator gainGoldAnimDailyRew(int amounth)
    {
        GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();
        PlayerPrefs.SetInt("currentGold_", PlayerPrefs.GetInt("currentGold_") + amounth);
        TweenPosition.Begin(dailygoldSpriteWin, 0.05f, new Vector3(-370f, -310f, 0f));
        TweenPosition.Begin(dailygoldSpriteWin2, 0.05f, new Vector3(-370f, -310f, 0f));
        TweenPosition.Begin(dailygoldSpriteWin3, 0.05f, new Vector3(-370f, -310f, 0f));
        yield return new WaitForSeconds(0.05f);
        TweenScale.Begin(dailygoldSpriteWin, 0.1f, Vector3.one);
        yield return new WaitForSeconds(0.1f);
        TweenScale.Begin(dailygoldSpriteWin2, 0.1f, Vector3.one);
        yield return new WaitForSeconds(0.1f);
        TweenScale.Begin(dailygoldSpriteWin3, 0.1f, Vector3.one);
        GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();
        TweenPosition.Begin(dailygoldSpriteWin, 0.5f, new Vector3(5f, -7f, 0f));
        yield return new WaitForSeconds(0.1f);
        TweenPosition.Begin(dailygoldSpriteWin2, 0.5f, new Vector3(5f, -7f, 0f));
        yield return new WaitForSeconds(0.1f);
        TweenPosition.Begin(dailygoldSpriteWin3, 0.5f, new Vector3(5f, -7f, 0f));
        TweenScale.Begin(dailygoldSpriteWin, 0.65f, Vector3.zero);
        yield return new WaitForSeconds(0.15f);
        TweenScale.Begin(dailygoldSpriteWin2, 0.65f, Vector3.zero);
        yield return new WaitForSeconds(0.15f);
        TweenScale.Begin(dailygoldSpriteWin3, 0.65f, Vector3.zero);
        for (int j = 0; j < this.gameObject.GetComponent<Customization>().goldBarLabels.Length; j++)
        {
            this.gameObject.GetComponent<Customization>().goldBarLabels[j].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
        }
        yield return new WaitForSeconds(1.25f);
		GameObject.Find ("MainMenuButtonsPanel").GetComponent<MainMenuScript> ().closeDailyFull();
    }

    /// <summary>
    /// Three-sprite version for the tournament reward panels, with no starting delay.
    /// </summary>
    public IEnumerator gainGoldAnimAfterTournamentMatch(int amounth){
        GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();
        PlayerPrefs.SetInt("currentGold_", PlayerPrefs.GetInt("currentGold_") + amounth);
        TweenPosition.Begin(rewAfterAfter1, 0.05f, new Vector3(-370f, -310f, 0f));
        TweenPosition.Begin(rewAfterAfter2, 0.05f, new Vector3(-370f, -310f, 0f));
        TweenPosition.Begin(rewAfterAfter3, 0.05f, new Vector3(-370f, -310f, 0f));
        yield return new WaitForSeconds(0.05f);
        TweenScale.Begin(rewAfterAfter1, 0.1f, Vector3.one);
        yield return new WaitForSeconds(0.1f);
        TweenScale.Begin(rewAfterAfter2, 0.1f, Vector3.one);
        yield return new WaitForSeconds(0.1f);
        TweenScale.Begin(rewAfterAfter3, 0.1f, Vector3.one);
        GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();
        TweenPosition.Begin(rewAfterAfter1, 0.5f, new Vector3(5f, -7f, 0f));
        yield return new WaitForSeconds(0.1f);
        TweenPosition.Begin(rewAfterAfter2, 0.5f, new Vector3(5f, -7f, 0f));
        yield return new WaitForSeconds(0.1f);
        TweenPosition.Begin(rewAfterAfter3, 0.5f, new Vector3(5f, -7f, 0f));
        TweenScale.Begin(rewAfterAfter1, 0.65f, Vector3.zero);
        yield return new WaitForSeconds(0.15f);
        TweenScale.Begin(rewAfterAfter2, 0.65f, Vector3.zero);
        yield return new WaitForSeconds(0.15f);
        TweenScale.Begin(rewAfterAfter3, 0.65f, Vector3.zero);
        for (int j = 0; j < this.gameObject.GetComponent<Customization>().goldBarLabels.Length; j++){
            this.gameObject.GetComponent<Customization>().goldBarLabels[j].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
        }
    }
    
    /// <summary>
    /// Holds canClaimGold false for 3 scaled seconds, then allows the next claim.
    /// </summary>
    IEnumerator canClaimGoldStatusChanger()
    {
        canClaimGold = false;
        yield return new WaitForSeconds(3f);
        canClaimGold = true;
    }
}
