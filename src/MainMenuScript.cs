/*
 * Runs the main menu of a match game. A start method opens the customization panel for a
 * one-player, two-player or CPU-versus-CPU match, and StartAfterMatchSettings later sends control
 * to the matching go method. That go method hides the menu, chooses a control layout and sets the
 * mode flags on the MainScript found on "MainObj". The chosen path is carried between the two
 * steps by the PlayerPrefs key sira_customizePanel and by MainScript's _cpuvscpumode flag, so a
 * start method must run before StartAfterMatchSettings. The class also runs the daily-reward claim
 * sequence, the tournament cup chooser, five-second team arrows and a looping coin sprite
 * animation. Nearly every collaborator is looked up by name with GameObject.Find, which returns
 * only active objects, so those objects must be active when a method runs.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;

/// <summary>
/// Holds Inspector references and two cooldown flags. MainScript and Customization are looked up by
/// name at call time, apart from the MainScript cached in m.
/// </summary>
public class MainMenuScript : MonoBehaviour
{
		/// <summary>
		/// Customization panel that each of the three start methods activates and fades in over 0.1
		/// s.
		/// </summary>
		public GameObject blueCustPanel;
		public GameObject redCustPanel;

		/// <summary>
		/// Seven coin sprites that goldSpriteTurner switches through frames gold1 to gold8
		/// together. Each one needs a UISprite component.
		/// </summary>
		public GameObject goldSpriteObj;
		public GameObject goldSpriteObj2;
		public GameObject goldSpriteObj3;
		public GameObject goldSpriteObj4;
		public GameObject goldSpriteObj5;
		public GameObject goldSpriteObj6;
		public GameObject goldSpriteObj7;

		public GameObject MatchSettingsPanel;

		/// <summary>
		/// After a start method only one of these two is active: onePlayerStart shows the first,
		/// while twoPlayerStart and cpuvscpuPlayerStart show the second.
		/// </summary>
		public GameObject _1playerStartButton;
		public GameObject _2playersStartButton;

		public GameObject tournamentPanel;

		/// <summary>
		/// Must carry a CanvasGroup, because the daily-reward methods fade its alpha and switch its
		/// interactable flag.
		/// </summary>
		public GameObject Canvas;

		Tween t1;
		Tween t2;
		Tween t3;
		Tween t4;
		Tween t5;
		Tween t6;
		Tween t7;
		Tween t8;
		Tween t9;
		Tween t10;

		/// <summary>
		/// Cooldown gate for StartAfterMatchSettings. It stays false for 1.5 s after a start gets
		/// through, so taps in that window are ignored.
		/// </summary>
		bool startMatchButtonSpamFlag = true;
		/// <summary>
		/// The same 1.5 s gate, used by readyToGoMatchSettingsScreen.
		/// </summary>
		bool readyToGoButtonSpamFlag = true;

		/// <summary>
		/// Both labels receive the same reward text in claimclaim.
		/// </summary>
		public GameObject dailyrewLabelAmounthtext1;
		public GameObject dailyrewLabelAmounthtext2;

		/// <summary>
		/// Interaction is switched off at once while the alpha fades to 0 over 0.35 s, so the
		/// canvas ignores input during the fade. MainScript is then told to close the daily reward
		/// panel.
		/// </summary>
		public void closeDailyFull ()
		{
				Canvas.GetComponent<CanvasGroup> ().DOFade (0, 0.35f).SetEase (Ease.OutQuad);
				Canvas.GetComponent<CanvasGroup> ().interactable = false;
				GameObject.Find ("MainObj").GetComponent<MainScript> ().dailyRewPanelClose ();
		}

		/// <summary>
		/// Reverses closeDailyFull with a shorter 0.25 s fade. Interactable is restored
		/// immediately, before the fade has finished.
		/// </summary>
		public void dailyAc ()
		{
				Canvas.GetComponent<CanvasGroup> ().DOFade (1, 0.25f).SetEase (Ease.OutQuad);
				Canvas.GetComponent<CanvasGroup> ().interactable = true;
		}

		/// <summary>
		/// Timed claim sequence of about 2 s: fade out (0.25 s), start MainScript's gold animation
		/// with the amount and wait 1.25 s, then fade back in (0.25 s) and wait for it.
		/// MainScript.dailyRewardcanClosable is false for the whole run and only turns true after
		/// the last wait, so the reward panel cannot be closed in the middle.
		/// </summary>
		public IEnumerator claimclaim (int GoldAmounth)
		{
				GameObject.Find ("MainObj").GetComponent<MainScript> ().dailyRewardcanClosable = false;

				Canvas.GetComponent<CanvasGroup> ().DOFade (0, 0.25f).SetEase (Ease.OutQuad);
				// NGUI markup: the bracketed hex code colors the amount and [-] restores the
				// previous color. For example, 50 renders as YOU GOT 50 COINS!!! with 50 colored.
				dailyrewLabelAmounthtext1.GetComponent<UILabel> ().text = "YOU GOT [FFff00]" + GoldAmounth + " [-]COINS!!!";
				dailyrewLabelAmounthtext2.GetComponent<UILabel> ().text = "YOU GOT [FFff00]" + GoldAmounth + " [-]COINS!!!";

				yield return new WaitForSeconds (0.25f);

				// The coroutine is started by name on MainScript, so it belongs to that component
				// and keeps running even if this object is deactivated.
				GameObject.Find ("MainObj").GetComponent<MainScript> ().StartCoroutine ("gainGoldAnimDailyRew", GoldAmounth);
				yield return new WaitForSeconds (1.25f);

				Canvas.GetComponent<CanvasGroup> ().DOFade (1, 0.25f).SetEase (Ease.OutQuad);

				yield return new WaitForSeconds (0.25f);

				GameObject.Find ("MainObj").GetComponent<MainScript> ().dailyRewardcanClosable = true;
		}

		/// <summary>
		/// The daily reward's claim button: a button can't start a coroutine, so this starts
		/// claimclaim with the amount the button passes.
		/// </summary>
		public void claim (int GoldAmounth)
		{
				StartCoroutine (claimclaim (GoldAmounth));
		}

		/// <summary>
		/// Randomizes the blue side's two characters. One skin index is drawn and applied to every
		/// skin sprite of both the pivot and the guard. Each character then gets its own pick among
		/// the five kafa…aktif methods.
		/// </summary>
		public void blueRandomCust ()
		{
				//////////// RANDOM CUST BLUE

				int icRenk = Random.Range (0, 40);
				for (int i = 0; i < GameObject.Find ("MainObj").GetComponent<Customization> ().tenParcalari_bluepivotReal.Length; i++) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().tenParcalari_bluepivotReal [i].GetComponent<SpriteRenderer> ().color = GameObject.Find ("MainObj").GetComponent<Customization> ().tenrenkleri [icRenk];
				}

				// Gives a value from 0 to 4 with one branch per value, so exactly one pivot method
				// runs.
				int RandomSaç = Random.Range (0, 5);

				if (RandomSaç == 0) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa1aktif_bluepivot ();
				} else if (RandomSaç == 1) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa2aktif_bluepivot ();
				} else if (RandomSaç == 2) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa3aktif_bluepivot ();
				} else if (RandomSaç == 3) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa4aktif_bluepivot ();
				} else if (RandomSaç == 4) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa5aktif_bluepivot ();
				}

				for (int i = 0; i < GameObject.Find ("MainObj").GetComponent<Customization> ().tenParcalari_blueguardReal.Length; i++) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().tenParcalari_blueguardReal [i].GetComponent<SpriteRenderer> ().color = GameObject.Find ("MainObj").GetComponent<Customization> ().tenrenkleri [icRenk];
				}

				// Drawn separately from RandomSaç, so the guard's pick may differ from the
				// pivot's.
				int RandomSaç2 = Random.Range (0, 5);

				if (RandomSaç2 == 0) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa1aktif_blueguard ();
				} else if (RandomSaç2 == 1) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa2aktif_blueguard ();
				} else if (RandomSaç2 == 2) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa3aktif_blueguard ();
				} else if (RandomSaç2 == 3) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa4aktif_blueguard ();
				} else if (RandomSaç2 == 4) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa5aktif_blueguard ();
				}
		}

		/// <summary>
		/// Same as blueRandomCust, except the skin index is drawn from 0 to 5. Tournament opponents
		/// therefore only use the first six entries of tenrenkleri.
		/// </summary>
		public void blueRandomCust_Tournament ()
		{
				//////////// RANDOM CUST BLUE

				int icRenk = Random.Range (0, 6);
				for (int i = 0; i < GameObject.Find ("MainObj").GetComponent<Customization> ().tenParcalari_bluepivotReal.Length; i++) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().tenParcalari_bluepivotReal [i].GetComponent<SpriteRenderer> ().color = GameObject.Find ("MainObj").GetComponent<Customization> ().tenrenkleri [icRenk];
				}

				int RandomSaç = Random.Range (0, 5);

				if (RandomSaç == 0) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa1aktif_bluepivot ();
				} else if (RandomSaç == 1) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa2aktif_bluepivot ();
				} else if (RandomSaç == 2) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa3aktif_bluepivot ();
				} else if (RandomSaç == 3) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa4aktif_bluepivot ();
				} else if (RandomSaç == 4) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa5aktif_bluepivot ();
				}

				for (int i = 0; i < GameObject.Find ("MainObj").GetComponent<Customization> ().tenParcalari_blueguardReal.Length; i++) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().tenParcalari_blueguardReal [i].GetComponent<SpriteRenderer> ().color = GameObject.Find ("MainObj").GetComponent<Customization> ().tenrenkleri [icRenk];
				}

				int RandomSaç2 = Random.Range (0, 5);

				if (RandomSaç2 == 0) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa1aktif_blueguard ();
				} else if (RandomSaç2 == 1) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa2aktif_blueguard ();
				} else if (RandomSaç2 == 2) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa3aktif_blueguard ();
				} else if (RandomSaç2 == 3) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa4aktif_blueguard ();
				} else if (RandomSaç2 == 4) {
						GameObject.Find ("MainObj").GetComponent<Customization> ().kafa5aktif_blueguard ();
				}
		}

		/// <summary>
		/// Closes readyToGoButtonSpamFlag for 1.5 s, then reopens it.
		/// </summary>
		IEnumerator readyToGoMatchSettingsScreenSpamFlagNum ()
		{
				readyToGoButtonSpamFlag = false;

				yield return new WaitForSeconds (1.5f);

				readyToGoButtonSpamFlag = true;
		}

		/// <summary>
		/// Guarded by readyToGoButtonSpamFlag. With isMultiplayer_ at 0, which is also what GetInt
		/// returns when the key is missing, it closes customization and brings in the match
		/// settings panel. The cooldown starts in every mode once the guard passes.
		/// </summary>
		public void readyToGoMatchSettingsScreen ()
		{
				if (readyToGoButtonSpamFlag) {
						if (PlayerPrefs.GetInt ("isMultiplayer_") == 0) {
								GameObject.Find ("MainObj").GetComponent<Customization> ().successcloseCustomize ();
								GameObject.Find ("MainObj").GetComponent<Customization> ().MatchSettingsPanelPanelIn ();
						}

						// Started by name. This coroutine is the only thing that sets the flag
						// back to true, so the button stays locked until it finishes.
						StartCoroutine ("readyToGoMatchSettingsScreenSpamFlagNum");
				}
		}

		/// <summary>
		/// Launches a match against the CPU. The common steps run first: settings panel out,
		/// topAktifles and the FPS check. Then isMultiplayer_ 0 runs the local single-player setup,
		/// and isMultiplayer_ 1 picks red or blue controls from currentSide. Any other
		/// isMultiplayer_ value skips both branches.
		/// </summary>
		public void onePlayergo ()
		{
				GameObject.Find ("MainObj").GetComponent<Customization> ().MatchSettingsPanelPanelOut ();

				GameObject.Find ("MainObj").GetComponent<MainScript> ().topAktifles ();
				GameObject.Find ("Main Camera").gameObject.GetComponent<FPSDisplay> ().StartCoroutine ("fpsCheckStart");

				if (PlayerPrefs.GetInt ("isMultiplayer_") == 0) {

						// In a tournament match with endlessMode on, endlessToggleFunction is
						// called with settingsPanel switched on just for the call and off again
						// afterwards.
						if (PlayerPrefs.GetInt ("isThisTournamentMatch") == 1) {
								if (GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().endlessMode) {
										GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().settingsPanel.SetActive (true);
										GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().endlessToggleFunction ();
										GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().settingsPanel.SetActive (false);
								}
						} else {
								
						}

						GameObject.Find ("MainObj").GetComponent<Customization> ().successcloseCustomize ();

						GameObject.Find ("PluginDeposu").gameObject.GetComponent<adsManager> ().requestIntAd ();

						// Fades MainMenuButtonsPanel to alpha 0 over 0.1 s. turnToMainMenu fades
						// it back to 1.
						TweenAlpha.Begin (GameObject.Find ("MainMenuButtonsPanel"), 0.1f, 0);

						// oneButtonMode decides which one-player control layout MainScript brings
						// in.
						if (GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().oneButtonMode) {
								GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().oneplayer_onebuttonIn ();
						} else {
								GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().oneplayer_twobuttonsIn ();
						}
				
						// Setting _1player also pauses goldSpriteTurner's coin cycle, because that
						// coroutine checks this flag on every pass.
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._1player = true;
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._2players = false;
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._penaltymode = false;
				
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().newRound ();
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().Kale_InFunction ();

						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().cpuMode = true;

						// Records which tournament match is starting. Start keys (1, 0) give
						// status 1 and (0, 1) give status 2. When both keys are 0 or both are 1,
						// tournamentMatchStatus keeps its previous value.
						if (PlayerPrefs.GetInt ("turnuvaReadymatch1Start") == 1 && PlayerPrefs.GetInt ("turnuvaReadymatch2Start") == 0) {
								PlayerPrefs.SetInt ("tournamentMatchStatus", 1);
						} else if (PlayerPrefs.GetInt ("turnuvaReadymatch2Start") == 1 && PlayerPrefs.GetInt ("turnuvaReadymatch1Start") == 0) {
								PlayerPrefs.SetInt ("tournamentMatchStatus", 2);
						}

						// Outside tournaments the blue CPU gets the 40-color random look; in a
						// tournament it gets the six-color variant.
						if (PlayerPrefs.GetInt ("isThisTournamentMatch") == 0) {
								print ("blueRandomCust");
								blueRandomCust ();
						} else {
								print ("blueRandomCust Tournament");
								blueRandomCust_Tournament ();
						}
			
				} else if (PlayerPrefs.GetInt ("isMultiplayer_") == 1) {
						// In multiplayer the endless toggle runs whenever endlessMode is on,
						// without checking the tournament key.
						if (GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().endlessMode) {
								GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().settingsPanel.SetActive (true);
								GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().endlessToggleFunction ();
								GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().settingsPanel.SetActive (false);
						}

						// currentSide 0 closes customization and uses the red layouts. Side 1 uses
						// the blue layouts without that call. Any other value leaves the layouts
						// and mode flags unchanged.
						if (PlayerPrefs.GetInt ("currentSide") == 0) {
								GameObject.Find ("MainObj").GetComponent<Customization> ().successcloseCustomize ();

								GameObject.Find ("PluginDeposu").gameObject.GetComponent<adsManager> ().requestIntAd ();
								TweenAlpha.Begin (GameObject.Find ("MainMenuButtonsPanel"), 0.1f, 0);

								if (GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().oneButtonMode) {
										GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().multiplayer_red_onebuttonIn ();
								} else {
										GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().multiplayer_red_twobuttonsIn ();
								}

								GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._1player = true;
								GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._2players = false;
								GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._penaltymode = false;

								GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().newRound ();
								GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().Kale_InFunction ();

								GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().cpuMode = true;

						} else if (PlayerPrefs.GetInt ("currentSide") == 1) {
								GameObject.Find ("PluginDeposu").gameObject.GetComponent<adsManager> ().requestIntAd ();
								TweenAlpha.Begin (GameObject.Find ("MainMenuButtonsPanel"), 0.1f, 0);

								if (GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().oneButtonMode) {
										GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().multiplayer_blue_onebuttonIn ();
								} else {
										GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().multiplayer_blue_twobuttonsIn ();
								}
				
				
								GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._1player = true;
								GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._2players = false;
								GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._penaltymode = false;
				
								GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().newRound ();
								GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().Kale_InFunction ();
				
								GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().cpuMode = true;
						}
				
				}

				// Both kick-release calls run after every branch, including the multiplayer ones
				// and the case where no branch matched.
				GameObject.Find ("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls> ().twoplayersRed_onebuttonmodeKickRelease ();
				GameObject.Find ("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls> ().twoplayersBlue_onebuttonmodeKickRelease ();
		}

		/// <summary>
		/// First step of a one-player start. It sets sira_customizePanel to 0, which later sends
		/// StartAfterMatchSettings to onePlayergo. It also copies the four saved sira_ selections
		/// into keys ending in 2 before opening customization.
		/// </summary>
		public void onePlayerStart ()
		{
				GameObject.Find ("MainObj").GetComponent<MainScript> ().requestVideoAdsFunc ();

				// Marks the current start as one-player; twoPlayerStart and cpuvscpuPlayerStart
				// set "2" instead.
				GameObject.Find ("MainObj").GetComponent<Customization> ().currentStartStatus = "1";
	
				PlayerPrefs.SetInt ("sira_customizePanel", 0);
				PlayerPrefs.SetInt ("sira_bluepivot2", PlayerPrefs.GetInt ("sira_bluepivot"));
				PlayerPrefs.SetInt ("sira_blueguard2", PlayerPrefs.GetInt ("sira_blueguard"));
				PlayerPrefs.SetInt ("sira_redpivot2", PlayerPrefs.GetInt ("sira_redpivot"));
				PlayerPrefs.SetInt ("sira_redguard2", PlayerPrefs.GetInt ("sira_redguard"));
		
				blueCustPanel.SetActive (true);
				TweenAlpha.Begin (blueCustPanel, 0.1f, 1);
				GameObject.Find ("MainObj").GetComponent<Customization> ().openCustomize ();
				_1playerStartButton.SetActive (true);
				_2playersStartButton.SetActive (false);
		}

		/// <summary>
		/// Second step for both two-player and CPU-versus-CPU starts. When MainScript._cpuvscpumode
		/// is set, which cpuvscpuPlayerStart does, only the settings panel is removed here and
		/// control passes to cpuvscpuPlayersgo. Otherwise the two-player layout chosen by
		/// oneButtonMode is brought in and _2players is set.
		/// </summary>
		public void twoPlayersgo ()
		{
				GameObject.Find ("MainObj").GetComponent<Customization> ().MatchSettingsPanelPanelOut ();

				if (!GameObject.Find ("MainObj").GetComponent<MainScript> ()._cpuvscpumode) {
						GameObject.Find ("MainObj").GetComponent<MainScript> ().topAktifles ();
						GameObject.Find ("Main Camera").gameObject.GetComponent<FPSDisplay> ().StartCoroutine ("fpsCheckStart");

						GameObject.Find ("MainObj").GetComponent<Customization> ().successcloseCustomize ();

						GameObject.Find ("PluginDeposu").gameObject.GetComponent<adsManager> ().requestIntAd ();
						TweenAlpha.Begin (GameObject.Find ("MainMenuButtonsPanel"), 0.1f, 0);

						if (GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().oneButtonMode) {
								GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().twoplayers_onebuttonIn ();
						} else {
								GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().twoplayers_twobuttonsIn ();
						}
				
						// _2players being true pauses the coin cycle in goldSpriteTurner.
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._2players = true;
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._1player = false;
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._penaltymode = false;
				
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().newRound ();
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().Kale_InFunction ();
		
						GameObject.Find ("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls> ().twoplayersRed_onebuttonmodeKickRelease ();
						GameObject.Find ("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls> ().twoplayersBlue_onebuttonmodeKickRelease ();
				} else {
						cpuvscpuPlayersgo ();
				}
		}

		/// <summary>
		/// Restarts the arrow display. The running arrowActivator is stopped and all four icons are
		/// hidden before a new one starts, so a second call within 5 s can't have the earlier
		/// coroutine hide the new arrows early. StopCoroutine by name only works because
		/// arrowActivator is started by name.
		/// </summary>
		public void arrowActivatorTrig (int team)
		{
				StopCoroutine ("arrowActivator");
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [2].SetActive (false);
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [3].SetActive (false);

				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [0].SetActive (false);
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [1].SetActive (false);
				
				StartCoroutine ("arrowActivator", team);
		}

		/// <summary>
		/// Stops any arrow display and hides the four icons at once; the team argument is not used.
		/// </summary>
		public void arrowActivatorStop (int team)
		{
				StopCoroutine ("arrowActivator");
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [2].SetActive (false);
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [3].SetActive (false);
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [0].SetActive (false);
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [1].SetActive (false);
		}

		/// <summary>
		/// Team 0 shows icons 0 and 1, team 1 shows icons 2 and 3, and team 2 shows all four; any
		/// other value shows none. After 5 s all four are hidden. arrowIcons must have at least
		/// four entries.
		/// </summary>
		IEnumerator arrowActivator (int Whichteam)
		{
				if (Whichteam == 0) {
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [0].SetActive (true);
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [1].SetActive (true);
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [2].SetActive (false);
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [3].SetActive (false);
				} else if (Whichteam == 1) {
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [2].SetActive (true);
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [3].SetActive (true);
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [0].SetActive (false);
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [1].SetActive (false);
				} else if (Whichteam == 2) {
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [2].SetActive (true);
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [3].SetActive (true);
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [0].SetActive (true);
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [1].SetActive (true);
				}
				
				yield return new WaitForSeconds (5.0f);
		
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [2].SetActive (false);
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [3].SetActive (false);
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [0].SetActive (false);
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().arrowIcons [1].SetActive (false);
		}

		/// <summary>
		/// Closes startMatchButtonSpamFlag for 1.5 s, then reopens it.
		/// </summary>
		IEnumerator StartAfterMatchSettingsSpamFlagNum ()
		{
				startMatchButtonSpamFlag = false;

				yield return new WaitForSeconds (1.5f);

				startMatchButtonSpamFlag = true;
		}

		/// <summary>
		/// Runs only when the cooldown is open and MainScript.matchSettingsEnable is true. It
		/// initializes the match settings and background, then dispatches on sira_customizePanel: 0
		/// or 1 goes to onePlayergo, 2 or 3 goes to twoPlayersgo, and other values run neither.
		/// Finally it sets the scoreboard names. For example, after twoPlayerStart the key is 2, so
		/// twoPlayersgo runs and the labels read RED TEAM and BLUE TEAM with all four arrows shown.
		/// </summary>
		public void StartAfterMatchSettings ()
		{
				if (startMatchButtonSpamFlag && GameObject.Find ("MainObj").GetComponent<MainScript> ().matchSettingsEnable) {
						GameObject.Find ("MainObj").GetComponent<MainScript> ().matchSettingsInitialize ();

						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().matchSettingsBGinit ();
			
						if (PlayerPrefs.GetInt ("sira_customizePanel") == 0 || PlayerPrefs.GetInt ("sira_customizePanel") == 1) {
								onePlayergo ();

						} else if (PlayerPrefs.GetInt ("sira_customizePanel") == 2 || PlayerPrefs.GetInt ("sira_customizePanel") == 3) {
								twoPlayersgo ();
						}
			
						// Labels are set after the go method has run. On the CPU-versus-CPU path
						// _cpuvscpumode is therefore set, and both sides read CPU with no arrows.
						// In multiplayer the labels are left untouched.
						if (PlayerPrefs.GetInt ("isMultiplayer_") == 0) {
								if (!GameObject.Find ("MainObj").GetComponent<MainScript> ()._cpuvscpumode) {
										if (PlayerPrefs.GetInt ("sira_customizePanel") == 0 || PlayerPrefs.GetInt ("sira_customizePanel") == 1) {
												// GetString returns an empty string for a missing
												// key, so a player with no stored nickname is shown
												// as YOU.
												if (PlayerPrefs.GetString ("myUserNickName") != string.Empty) {
														GameObject.Find ("playerinfo_Red").gameObject.GetComponent<UILabel> ().text = PlayerPrefs.GetString ("myUserNickName");
														GameObject.Find ("playerinfo_Blue").gameObject.GetComponent<UILabel> ().text = "CPU";
														// Team 1 shows icons 2 and 3 for five seconds.
														arrowActivatorTrig (1);
												} else {
														GameObject.Find ("playerinfo_Red").gameObject.GetComponent<UILabel> ().text = "YOU";
														GameObject.Find ("playerinfo_Blue").gameObject.GetComponent<UILabel> ().text = "CPU";
														arrowActivatorTrig (1);
												}
										} else if (PlayerPrefs.GetInt ("sira_customizePanel") == 2 || PlayerPrefs.GetInt ("sira_customizePanel") == 3) {
												GameObject.Find ("playerinfo_Red").gameObject.GetComponent<UILabel> ().text = "RED TEAM";
												GameObject.Find ("playerinfo_Blue").gameObject.GetComponent<UILabel> ().text = "BLUE TEAM";
												arrowActivatorTrig (2);
										}
								} else {
										GameObject.Find ("playerinfo_Red").gameObject.GetComponent<UILabel> ().text = "CPU";
										GameObject.Find ("playerinfo_Blue").gameObject.GetComponent<UILabel> ().text = "CPU";
								}
						} else if (PlayerPrefs.GetInt ("isMultiplayer_") == 1) {
						}
						
						// The cooldown starts whenever the guard passed, including when
						// sira_customizePanel matched neither pair.
						StartCoroutine ("StartAfterMatchSettingsSpamFlagNum");
				}
		}

		/// <summary>
		/// Copies the saved sira_ selections into Customization's fields, then calls its four start
		/// methods. It sets currentStartStatus to "2" and sira_customizePanel to 2, so
		/// StartAfterMatchSettings later runs twoPlayersgo. It then copies the same selections into
		/// the keys ending in 2 and opens customization with the two-player start button.
		/// </summary>
		public void twoPlayerStart ()
		{
				GameObject.Find ("MainObj").GetComponent<MainScript> ().requestVideoAdsFunc ();
		
				GameObject.Find ("MainObj").GetComponent<Customization> ().sira_bluepivot = PlayerPrefs.GetInt ("sira_bluepivot");
				GameObject.Find ("MainObj").GetComponent<Customization> ().sira_blueguard = PlayerPrefs.GetInt ("sira_blueguard");
				GameObject.Find ("MainObj").GetComponent<Customization> ().sira_redpivot = PlayerPrefs.GetInt ("sira_redpivot");
				GameObject.Find ("MainObj").GetComponent<Customization> ().sira_redguard = PlayerPrefs.GetInt ("sira_redguard");
				
				GameObject.Find ("MainObj").GetComponent<Customization> ().bluepivotStart ();
				GameObject.Find ("MainObj").GetComponent<Customization> ().blueguardStart ();
				GameObject.Find ("MainObj").GetComponent<Customization> ().redpivotStart ();
				GameObject.Find ("MainObj").GetComponent<Customization> ().redguardStart ();
				
				GameObject.Find ("MainObj").GetComponent<Customization> ().currentStartStatus = "2";
		
				PlayerPrefs.SetInt ("sira_customizePanel", 2);
				PlayerPrefs.SetInt ("sira_bluepivot2", PlayerPrefs.GetInt ("sira_bluepivot"));
				PlayerPrefs.SetInt ("sira_blueguard2", PlayerPrefs.GetInt ("sira_blueguard"));
				PlayerPrefs.SetInt ("sira_redpivot2", PlayerPrefs.GetInt ("sira_redpivot"));
				PlayerPrefs.SetInt ("sira_redguard2", PlayerPrefs.GetInt ("sira_redguard"));
		
				blueCustPanel.SetActive (true);
				TweenAlpha.Begin (blueCustPanel, 0.1f, 1);
				GameObject.Find ("MainObj").GetComponent<Customization> ().openCustomize ();
				_1playerStartButton.SetActive (false);
				_2playersStartButton.SetActive (true);
		}

		/// <summary>
		/// Final launch for CPU versus CPU, reached from twoPlayersgo or called directly. Both
		/// player flags are cleared, and _cpuvscpumode and cpuMode are set before newRound. With
		/// both player flags false, goldSpriteTurner keeps cycling the coins.
		/// </summary>
		public void cpuvscpuPlayersgo ()
		{
				GameObject.Find ("MainObj").GetComponent<MainScript> ().requestVideoAdsFunc ();
					
				GameObject.Find ("MainObj").GetComponent<MainScript> ().topAktifles ();
				GameObject.Find ("Main Camera").gameObject.GetComponent<FPSDisplay> ().StartCoroutine ("fpsCheckStart");

				GameObject.Find ("MainObj").GetComponent<Customization> ().successcloseCustomize ();
				
				GameObject.Find ("PluginDeposu").gameObject.GetComponent<adsManager> ().requestIntAd ();
				TweenAlpha.Begin (GameObject.Find ("MainMenuButtonsPanel"), 0.1f, 0);

				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().cpuvscpuIn ();
			
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._2players = false;
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._1player = false;
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._penaltymode = false;
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._cpuvscpumode = true;
			
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().cpuMode = true;
			
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().newRound ();
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().Kale_InFunction ();
		
				GameObject.Find ("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls> ().twoplayersRed_onebuttonmodeKickRelease ();
				GameObject.Find ("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls> ().twoplayersBlue_onebuttonmodeKickRelease ();
		}

		/// <summary>
		/// Same preparation as twoPlayerStart without requestVideoAdsFunc, followed by clearing the
		/// player flags and setting _cpuvscpumode. The value 2 in sira_customizePanel sends
		/// StartAfterMatchSettings to twoPlayersgo, and the flag set here makes that method hand
		/// over to cpuvscpuPlayersgo.
		/// </summary>
		public void cpuvscpuPlayerStart ()
		{
				GameObject.Find ("MainObj").GetComponent<Customization> ().sira_bluepivot = PlayerPrefs.GetInt ("sira_bluepivot");
				GameObject.Find ("MainObj").GetComponent<Customization> ().sira_blueguard = PlayerPrefs.GetInt ("sira_blueguard");
				GameObject.Find ("MainObj").GetComponent<Customization> ().sira_redpivot = PlayerPrefs.GetInt ("sira_redpivot");
				GameObject.Find ("MainObj").GetComponent<Customization> ().sira_redguard = PlayerPrefs.GetInt ("sira_redguard");
				
				GameObject.Find ("MainObj").GetComponent<Customization> ().bluepivotStart ();
				GameObject.Find ("MainObj").GetComponent<Customization> ().blueguardStart ();
				GameObject.Find ("MainObj").GetComponent<Customization> ().redpivotStart ();
				GameObject.Find ("MainObj").GetComponent<Customization> ().redguardStart ();
				
				GameObject.Find ("MainObj").GetComponent<Customization> ().currentStartStatus = "2";
		
				PlayerPrefs.SetInt ("sira_customizePanel", 2);
				PlayerPrefs.SetInt ("sira_bluepivot2", PlayerPrefs.GetInt ("sira_bluepivot"));
				PlayerPrefs.SetInt ("sira_blueguard2", PlayerPrefs.GetInt ("sira_blueguard"));
				PlayerPrefs.SetInt ("sira_redpivot2", PlayerPrefs.GetInt ("sira_redpivot"));
				PlayerPrefs.SetInt ("sira_redguard2", PlayerPrefs.GetInt ("sira_redguard"));
		
				blueCustPanel.SetActive (true);
				TweenAlpha.Begin (blueCustPanel, 0.1f, 1);
				GameObject.Find ("MainObj").GetComponent<Customization> ().openCustomize ();
				_1playerStartButton.SetActive (false);
				_2playersStartButton.SetActive (true);
				
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._2players = false;
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._1player = false;
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._penaltymode = false;
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._cpuvscpumode = true;
		}

		/// <summary>
		/// Opens the tournament chooser and sets which cups can be tapped. If is_in_tournament is
		/// nonzero, only the cup matching whichTournament (1, 2 or 3) keeps its BoxCollider and
		/// full alpha, and the other two are disabled and drawn at alpha 0.3. If it is 0, all three
		/// cups are enabled. A nonzero is_in_tournament with any other whichTournament leaves the
		/// cups as they were.
		/// </summary>
		public void playerTournamentMode ()
		{
				// tournamentPanel is activated before the lookup of chooseTournamentPanel, because
				// GameObject.Find returns only active objects. This order matters if that panel
				// sits under this one.
				tournamentPanel.SetActive (true);
				TweenAlpha.Begin (GameObject.Find ("chooseTournamentPanel"), 0.1f, 1);
				GameObject.Find ("MainObj").GetComponent<MainScript> ().tournamentOpenFlag = true;
				
				if (PlayerPrefs.GetInt ("is_in_tournament") != 0) {
						if (PlayerPrefs.GetInt ("whichTournament") == 1) {
								GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<BoxCollider> ().enabled = true;
								// The Vector4 is converted to the sprite's color, and its fourth
								// component is alpha: 1 for the selectable cup and 0.3 for locked
								// ones.
								GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<UISprite> ().color = new Vector4 (0.80784313725490196f, 0.80784313725490196f, 0.80784313725490196f, 1);
				
								GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<BoxCollider> ().enabled = false;
								GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<UISprite> ().color = new Vector4 (0.8980392156862745f, 0.17254901960784313f, 0.17254901960784313f, 0.3f);
				
								GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<BoxCollider> ().enabled = false;
								GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<UISprite> ().color = new Vector4 (1, 0.80784313725490196f, 0, 0.3f);

						} else if (PlayerPrefs.GetInt ("whichTournament") == 2) {
								GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<BoxCollider> ().enabled = false;
								GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<UISprite> ().color = new Vector4 (0.80784313725490196f, 0.80784313725490196f, 0.80784313725490196f, 0.3f);
				
								GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<BoxCollider> ().enabled = true;
								GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<UISprite> ().color = new Vector4 (0.8980392156862745f, 0.17254901960784313f, 0.17254901960784313f, 1);
				
								GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<BoxCollider> ().enabled = false;
								GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<UISprite> ().color = new Vector4 (1, 0.80784313725490196f, 0, 0.3f);

						} else if (PlayerPrefs.GetInt ("whichTournament") == 3) {
								GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<BoxCollider> ().enabled = false;
								GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<UISprite> ().color = new Vector4 (0.80784313725490196f, 0.80784313725490196f, 0.80784313725490196f, 0.3f);
				
								GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<BoxCollider> ().enabled = false;
								GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<UISprite> ().color = new Vector4 (0.8980392156862745f, 0.17254901960784313f, 0.17254901960784313f, 0.3f);
				
								GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<BoxCollider> ().enabled = true;
								GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<UISprite> ().color = new Vector4 (1, 0.80784313725490196f, 0, 1);
						}
				} else {
						GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<BoxCollider> ().enabled = true;
						GameObject.Find ("MainObj").GetComponent<MainScript> ().cup1.GetComponent<UISprite> ().color = new Vector4 (0.80784313725490196f, 0.80784313725490196f, 0.80784313725490196f, 1);
			
						GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<BoxCollider> ().enabled = true;
						GameObject.Find ("MainObj").GetComponent<MainScript> ().cup2.GetComponent<UISprite> ().color = new Vector4 (0.8980392156862745f, 0.17254901960784313f, 0.17254901960784313f, 1);
			
						GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<BoxCollider> ().enabled = true;
						GameObject.Find ("MainObj").GetComponent<MainScript> ().cup3.GetComponent<UISprite> ().color = new Vector4 (1, 0.80784313725490196f, 0, 1);
				}
		}

		/// <summary>
		/// The fade to 0 and the wait in panelDeaktif both last 0.1 s, so tournamentPanel is
		/// deactivated once the fade ends. The Find call runs while the panel is still active.
		/// </summary>
		public void closeTournamentModeScreen ()
		{
				StartCoroutine ("panelDeaktif", tournamentPanel);
				TweenAlpha.Begin (GameObject.Find ("chooseTournamentPanel"), 0.1f, 0);
				GameObject.Find ("MainObj").GetComponent<MainScript> ().tournamentOpenFlag = false;
		}

		/// <summary>
		/// Deactivates g after 0.1 s; it is started by name with g as its single argument.
		/// </summary>
		IEnumerator panelDeaktif (GameObject g)
		{
				yield return new WaitForSeconds (0.1f);
				g.SetActive (false);
		}

		/// <summary>
		/// Starts penalty mode straight from the menu: ad request, menu fade-out and penalty
		/// layout, then _penaltymode is set and both player flags are cleared. goldSpriteTurner
		/// checks only the two player flags, so the coin cycle keeps running in this mode.
		/// </summary>
		public void penaltyMode ()
		{

				GameObject.Find ("PluginDeposu").gameObject.GetComponent<adsManager> ().requestIntAd ();
				TweenAlpha.Begin (GameObject.Find ("MainMenuButtonsPanel"), 0.1f, 0);
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().penaltyMode_oneButtonIn ();
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._penaltymode = true;
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._1player = false;
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._2players = false;
		}

		/// <summary>
		/// Fades the menu buttons back in and clears the three mode flags. With _1player and
		/// _2players false, goldSpriteTurner resumes its coin cycle on its next pass.
		/// </summary>
		public void turnToMainMenu ()
		{
				TweenAlpha.Begin (GameObject.Find ("MainMenuButtonsPanel"), 0.1f, 1);
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._1player = false;
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._2players = false;
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ()._penaltymode = false;
		}

		/// <summary>
		/// MainScript cached in Start for goldSpriteTurner; the other methods look it up by name on
		/// each call.
		/// </summary>
		public MainScript m;

		void Start ()
		{
				m = GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ();
				StartCoroutine (goldSpriteTurner ());
		}

		/// <summary>
		/// Loops for the object's lifetime. Each pass waits for the end of the frame, then steps
		/// all seven sprites from gold1 to gold8 at 0.1 s per frame (0.8 s per cycle), but only if
		/// neither _1player nor _2players is set. Either way it ends by starting a fresh copy of
		/// itself. During a match a pass is only the one-frame wait, so the flags are rechecked
		/// every frame and the cycle restarts at gold1 once both clear.
		/// </summary>
		IEnumerator goldSpriteTurner ()
		{
				// Every pass yields at least once here. StartCoroutine runs a coroutine
				// synchronously up to its first yield, so without this wait a pass with a flag set
				// would restart itself endlessly within one frame.
				yield return new WaitForEndOfFrame ();
				float animTime = 0.1f;

				// The flags are read only at the start of a cycle, so a match that begins
				// mid-cycle lets the remaining frames finish first, taking up to 0.8 s.
				if (!m._1player && !m._2players) {
						goldSpriteObj.gameObject.GetComponent<UISprite> ().spriteName = "gold1";
						goldSpriteObj2.gameObject.GetComponent<UISprite> ().spriteName = "gold1";
						goldSpriteObj3.gameObject.GetComponent<UISprite> ().spriteName = "gold1";
						goldSpriteObj4.gameObject.GetComponent<UISprite> ().spriteName = "gold1";
						goldSpriteObj5.gameObject.GetComponent<UISprite> ().spriteName = "gold1";
						goldSpriteObj6.gameObject.GetComponent<UISprite> ().spriteName = "gold1";
						goldSpriteObj7.gameObject.GetComponent<UISprite> ().spriteName = "gold1";
						yield return new WaitForSeconds (animTime);

						goldSpriteObj.gameObject.GetComponent<UISprite> ().spriteName = "gold2";
						goldSpriteObj2.gameObject.GetComponent<UISprite> ().spriteName = "gold2";
						goldSpriteObj3.gameObject.GetComponent<UISprite> ().spriteName = "gold2";
						goldSpriteObj4.gameObject.GetComponent<UISprite> ().spriteName = "gold2";
						goldSpriteObj5.gameObject.GetComponent<UISprite> ().spriteName = "gold2";
						goldSpriteObj6.gameObject.GetComponent<UISprite> ().spriteName = "gold2";
						goldSpriteObj7.gameObject.GetComponent<UISprite> ().spriteName = "gold2";
						yield return new WaitForSeconds (animTime);
						
						goldSpriteObj.gameObject.GetComponent<UISprite> ().spriteName = "gold3";
						goldSpriteObj2.gameObject.GetComponent<UISprite> ().spriteName = "gold3";
						goldSpriteObj3.gameObject.GetComponent<UISprite> ().spriteName = "gold3";
						goldSpriteObj4.gameObject.GetComponent<UISprite> ().spriteName = "gold3";
						goldSpriteObj5.gameObject.GetComponent<UISprite> ().spriteName = "gold3";
						goldSpriteObj6.gameObject.GetComponent<UISprite> ().spriteName = "gold3";
						goldSpriteObj7.gameObject.GetComponent<UISprite> ().spriteName = "gold3";
						yield return new WaitForSeconds (animTime);
						
						goldSpriteObj.gameObject.GetComponent<UISprite> ().spriteName = "gold4";
						goldSpriteObj2.gameObject.GetComponent<UISprite> ().spriteName = "gold4";
						goldSpriteObj3.gameObject.GetComponent<UISprite> ().spriteName = "gold4";
						goldSpriteObj4.gameObject.GetComponent<UISprite> ().spriteName = "gold4";
						goldSpriteObj5.gameObject.GetComponent<UISprite> ().spriteName = "gold4";
						goldSpriteObj6.gameObject.GetComponent<UISprite> ().spriteName = "gold4";
						goldSpriteObj7.gameObject.GetComponent<UISprite> ().spriteName = "gold4";
						yield return new WaitForSeconds (animTime);
						
						goldSpriteObj.gameObject.GetComponent<UISprite> ().spriteName = "gold5";
						goldSpriteObj2.gameObject.GetComponent<UISprite> ().spriteName = "gold5";
						goldSpriteObj3.gameObject.GetComponent<UISprite> ().spriteName = "gold5";
						goldSpriteObj4.gameObject.GetComponent<UISprite> ().spriteName = "gold5";
						goldSpriteObj5.gameObject.GetComponent<UISprite> ().spriteName = "gold5";
						goldSpriteObj6.gameObject.GetComponent<UISprite> ().spriteName = "gold5";
						goldSpriteObj7.gameObject.GetComponent<UISprite> ().spriteName = "gold5";
						yield return new WaitForSeconds (animTime);
						
						goldSpriteObj.gameObject.GetComponent<UISprite> ().spriteName = "gold6";
						goldSpriteObj2.gameObject.GetComponent<UISprite> ().spriteName = "gold6";
						goldSpriteObj3.gameObject.GetComponent<UISprite> ().spriteName = "gold6";
						goldSpriteObj4.gameObject.GetComponent<UISprite> ().spriteName = "gold6";
						goldSpriteObj5.gameObject.GetComponent<UISprite> ().spriteName = "gold6";
						goldSpriteObj6.gameObject.GetComponent<UISprite> ().spriteName = "gold6";
						goldSpriteObj7.gameObject.GetComponent<UISprite> ().spriteName = "gold6";
						yield return new WaitForSeconds (animTime);
						
						goldSpriteObj.gameObject.GetComponent<UISprite> ().spriteName = "gold7";
						goldSpriteObj2.gameObject.GetComponent<UISprite> ().spriteName = "gold7";
						goldSpriteObj3.gameObject.GetComponent<UISprite> ().spriteName = "gold7";
						goldSpriteObj4.gameObject.GetComponent<UISprite> ().spriteName = "gold7";
						goldSpriteObj5.gameObject.GetComponent<UISprite> ().spriteName = "gold7";
						goldSpriteObj6.gameObject.GetComponent<UISprite> ().spriteName = "gold7";
						goldSpriteObj7.gameObject.GetComponent<UISprite> ().spriteName = "gold7";
						yield return new WaitForSeconds (animTime);
						
						goldSpriteObj.gameObject.GetComponent<UISprite> ().spriteName = "gold8";
						goldSpriteObj2.gameObject.GetComponent<UISprite> ().spriteName = "gold8";
						goldSpriteObj3.gameObject.GetComponent<UISprite> ().spriteName = "gold8";
						goldSpriteObj4.gameObject.GetComponent<UISprite> ().spriteName = "gold8";
						goldSpriteObj5.gameObject.GetComponent<UISprite> ().spriteName = "gold8";
						goldSpriteObj6.gameObject.GetComponent<UISprite> ().spriteName = "gold8";
						goldSpriteObj7.gameObject.GetComponent<UISprite> ().spriteName = "gold8";
						yield return new WaitForSeconds (animTime);
				}

				// This is the last statement, reached after this coroutine's own waits, so only
				// one copy runs at a time.
				StartCoroutine (goldSpriteTurner ());
		}
		
}
