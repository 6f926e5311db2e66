/*
 * Drives the customization and match-settings menu. It cycles the power-up, weather and map
 * choices stored in PlayerPrefs, shows each choice on two labels, and asks MainScript to reload
 * the match settings after each change. Start runs the first part of the setet coroutine, then
 * startCheckSet, then loads the saved `sira` values and calls the four role start methods, in that
 * order. It also records eight dummy positions. Later code depends on the lock arrays and labels
 * being filled during that first pass.
 */
using UnityEngine;
using System.Collections;

public partial class Customization : MonoBehaviour {
	/// <summary>
	/// Each toggle writes to elements 0 and 1, so each of these label arrays needs at least two
	/// entries.
	/// </summary>
	public GameObject[] powerUpTexts;
    public GameObject[] weatherTexts;
    public GameObject[] backgroundTexts;
    public AnimationCurve easeCurveIn;
    public AnimationCurve easeCurveOut;

    public GameObject _1playerStartButton;
    public GameObject _2playersStartButton;

    public GameObject BUYCURRENTFORMbluepivot;
    public GameObject BUYCURRENTFORMblueguard;
    public GameObject BUYCURRENTFORMredpivot;
    public GameObject BUYCURRENTFORMredguard;

    public GameObject priceBUYCURRENTFORMbluepivot;
    public GameObject priceBUYCURRENTFORMblueguard;
    public GameObject priceBUYCURRENTFORMredpivot;
    public GameObject priceBUYCURRENTFORMredguard;

    /// <summary>
    /// A true entry means that jersey is locked. Index i is paired with the PlayerPrefs key that
    /// ends in i, which setet reads.
    /// </summary>
    public bool[] formalarLockStatusBluePivot;
    public bool[] formalarLockStatusBlueGuard;
    public bool[] formalarLockStatusRedPivot;
    public bool[] formalarLockStatusRedGuard;

    /// <summary>
    /// This sits beside an int list of gold prices, presumably one entry per jersey, but nothing
    /// shown here reads either list.
    /// </summary>
    public string[] formaFiyatListesiGold;
    public int[] formaFiyatListesiGoldint;

    public GameObject blueCustPanel;

    int customizeRange = 40;

    public Sprite[] hairs,
                    hairs_outlines, 
                    shirts,
                    shirts_outlines,
                    shoes;
    
    public GameObject bluepivotTab;
    public GameObject blueguardTab;
    public GameObject redpivotTab;
    public GameObject redguardTab;

    public GameObject bluepivorarrow;
    public GameObject blueguardarrow;
    public GameObject redpivorarrow;
    public GameObject redguardarrow;

    public GameObject[] kafalar_bluepivot;
    public GameObject[] kafalar_blueguard;
    public GameObject[] kafalar_redpivot;
    public GameObject[] kafalar_redguard;

    public GameObject[] kafalar_bluepivotReal;
    public GameObject[] kafalar_blueguardReal;
    public GameObject[] kafalar_redpivotReal;
    public GameObject[] kafalar_redguardReal;


    public GameObject[] tenParcalari_bluepivot;
    public GameObject[] tenParcalari_blueguard;
    public GameObject[] tenParcalari_redpivot;
    public GameObject[] tenParcalari_redguard;

    public GameObject[] tenParcalari_bluepivotReal;
    public GameObject[] tenParcalari_blueguardReal;
    public GameObject[] tenParcalari_redpivotReal;
    public GameObject[] tenParcalari_redguardReal;

    public GameObject dummybluepivot;
    public GameObject dummyblueguard;
    public GameObject dummyredpivot;
    public GameObject dummyredguard;

    public GameObject bluepivotChangeArrows;
    public GameObject blueguardChangeArrows;
    public GameObject redpivotChangeArrows;
    public GameObject redguardChangeArrows;

    public GameObject bluepivot_Counterform;
    public GameObject blueguard_Counterform;
    public GameObject redpivot_Counterform;
    public GameObject redguard_Counterform;

    /// <summary>
    /// These are RGBA components in the 0–1 range that Unity uses for colors.
    /// </summary>
    public Vector4 blueColor = new Vector4(0.20392157f, 0.6431373f, 0.7882353f, 1);
    public Vector4 redColor = new Vector4(0.90588236f, 0.11372549f, 0.11372549f, 1);

    public GameObject customizemainlabel;
    public GameObject customizemainlabel2;
    public GameObject customizemainlabel3;
    public GameObject customizemainlabel4;

    public GameObject BackgroundBlue,
                      BackgroundRed;

    /// <summary>
    /// Start writes indices 0 to 7, so this array must hold at least eight elements. Entries 0–3
    /// come from this menu's dummies and 4–7 from MainScript's dummiesForMPEnd.
    /// </summary>
    public Vector3[] startDummyPositions;

	public Color[] tenrenkleri,
                   sacrenkleri;

    /// <summary>
    /// These are loaded from PlayerPrefs in Start. GetInt returns 0 for a key that was never saved,
    /// so a fresh install starts every role at 0.
    /// </summary>
    public int sira_bluepivot;
    public int sira_blueguard;
    public int sira_redpivot;
    public int sira_redguard;

    public GameObject[] goldBarLabels;

    public string currentStartStatus = string.Empty;
    public MainScript m;

    public GameObject MatchSettingsPanel;

    /// <summary>
    /// Caches the MainScript found on "MainObj". Awake runs before Start, so the setet coroutine
    /// can read `m` once it resumes.
    /// </summary>
    void Awake()
    {
        m = GameObject.Find("MainObj").GetComponent<MainScript>();
    }

	/// <summary>
	/// Flips powerUpStatus_ between 0 and 1 and mirrors it into m.powerUps. A missing key reads as
	/// 0, so the first press turns power-ups ON. Any other stored value matches neither branch, so
	/// nothing changes.
	/// </summary>
	public void powerUpButtonRight()
	{
		if (PlayerPrefs.GetInt("powerUpStatus_") == 0) {
			m.powerUps = true;
			PlayerPrefs.SetInt ("powerUpStatus_", 1);
			powerUpTexts [0].GetComponent<UILabel> ().text = "ON";
			powerUpTexts [1].GetComponent<UILabel> ().text = "ON";
		} else if (PlayerPrefs.GetInt("powerUpStatus_") == 1) {
			m.powerUps = false;
			PlayerPrefs.SetInt ("powerUpStatus_", 0);
			powerUpTexts [0].GetComponent<UILabel> ().text = "OFF";
			powerUpTexts [1].GetComponent<UILabel> ().text = "OFF";
		}
	}
	
	/// <summary>
	/// Does exactly what the right button does. With only two states, stepping left or right lands
	/// on the same value.
	/// </summary>
	public void powerUpButtonLeft()
	{
        if (PlayerPrefs.GetInt("powerUpStatus_") == 0)
        {
            m.powerUps = true;
            PlayerPrefs.SetInt("powerUpStatus_", 1);
            powerUpTexts[0].GetComponent<UILabel>().text = "ON";
            powerUpTexts[1].GetComponent<UILabel>().text = "ON";
        }
        else if (PlayerPrefs.GetInt("powerUpStatus_") == 1)
        {
            m.powerUps = false;
            PlayerPrefs.SetInt("powerUpStatus_", 0);
            powerUpTexts[0].GetComponent<UILabel>().text = "OFF";
            powerUpTexts[1].GetComponent<UILabel>().text = "OFF";
        }
	}

    /// <summary>
    /// Steps weatherStatus_ forward through 0 NORMAL → 1 RAIN → 2 SNOW → 0. Each value is read
    /// again in every condition, but only one branch runs because each branch writes a value the
    /// later tests skip over in this ordering.
    /// </summary>
    public void WeatherButtonRight()
    {
        if (PlayerPrefs.GetInt("weatherStatus_") == 0)
        {
            PlayerPrefs.SetInt("weatherStatus_", 1);
            weatherTexts[0].GetComponent<UILabel>().text = "RAIN";
            weatherTexts[1].GetComponent<UILabel>().text = "RAIN";
        }
        else if (PlayerPrefs.GetInt("weatherStatus_") == 1)
        {
            PlayerPrefs.SetInt("weatherStatus_", 2);
            weatherTexts[0].GetComponent<UILabel>().text = "SNOW";
            weatherTexts[1].GetComponent<UILabel>().text = "SNOW";
        }
        else if (PlayerPrefs.GetInt("weatherStatus_") == 2)
        {
            PlayerPrefs.SetInt("weatherStatus_", 0);
            weatherTexts[0].GetComponent<UILabel>().text = "NORMAL";
            weatherTexts[1].GetComponent<UILabel>().text = "NORMAL";
        }
        // Runs even when the stored value was outside 0–2 and nothing was written, so MainScript
        // re-reads whatever is saved.
        GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().matchSettingsInitialize();
    }
    /// <summary>
    /// Walks the same three-state cycle backwards: 0 → 2 → 1 → 0. The branch order is chosen so
    /// that 2 is tested before 1; after a branch writes 1 or 2, the later test cannot match again.
    /// </summary>
    public void WeatherButtonLeft()
    {
        if (PlayerPrefs.GetInt("weatherStatus_") == 0)
        {
            PlayerPrefs.SetInt("weatherStatus_", 2);
            weatherTexts[0].GetComponent<UILabel>().text = "SNOW";
            weatherTexts[1].GetComponent<UILabel>().text = "SNOW";
        }
        else if (PlayerPrefs.GetInt("weatherStatus_") == 2)
        {
            PlayerPrefs.SetInt("weatherStatus_", 1);
            weatherTexts[0].GetComponent<UILabel>().text = "RAIN";
            weatherTexts[1].GetComponent<UILabel>().text = "RAIN";
        }
        else if (PlayerPrefs.GetInt("weatherStatus_") == 1)
        {
            PlayerPrefs.SetInt("weatherStatus_", 0);
            weatherTexts[0].GetComponent<UILabel>().text = "NORMAL";
            weatherTexts[1].GetComponent<UILabel>().text = "NORMAL";
        }
        GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().matchSettingsInitialize();
    }

    /// <summary>
    /// Moves mapStatus_ forward through seven states and writes a matching lastMapId_. For statuses
    /// 1 to 5 the id is the status minus one, RANDOM stores -1, and CLASSIC stores 5. For example,
    /// at status 2 a press saves status 3, shows BEACH and stores id 2.
    /// </summary>
    public void backgroundButtonRight()
    {
        if (PlayerPrefs.GetInt("mapStatus_") == 0)
        {
            PlayerPrefs.SetInt("mapStatus_", 1);
            backgroundTexts[0].GetComponent<UILabel>().text = "SPACE";
            backgroundTexts[1].GetComponent<UILabel>().text = "SPACE";
            // lastMapId_ is kept separate from mapStatus_. From this screen it is set as SPACE = 0
            // … DESERT = 4, CLASSIC = 5, RANDOM = -1.
            PlayerPrefs.SetInt("lastMapId_", 0);
        }
        else if (PlayerPrefs.GetInt("mapStatus_") == 1)
        {
            PlayerPrefs.SetInt("mapStatus_", 2);
            backgroundTexts[0].GetComponent<UILabel>().text = "WATER";
            backgroundTexts[1].GetComponent<UILabel>().text = "WATER";
            PlayerPrefs.SetInt("lastMapId_", 1);
        }
        else if (PlayerPrefs.GetInt("mapStatus_") == 2)
        {
            PlayerPrefs.SetInt("mapStatus_", 3);
            backgroundTexts[0].GetComponent<UILabel>().text = "BEACH";
            backgroundTexts[1].GetComponent<UILabel>().text = "BEACH";
            PlayerPrefs.SetInt("lastMapId_", 2);
        }
        else if (PlayerPrefs.GetInt("mapStatus_") == 3)
        {
            PlayerPrefs.SetInt("mapStatus_", 4);
            backgroundTexts[0].GetComponent<UILabel>().text = "STREET";
            backgroundTexts[1].GetComponent<UILabel>().text = "STREET";
            PlayerPrefs.SetInt("lastMapId_", 3);
        }
        else if (PlayerPrefs.GetInt("mapStatus_") == 4)
        {
            PlayerPrefs.SetInt("mapStatus_", 5);
            backgroundTexts[0].GetComponent<UILabel>().text = "DESERT";
            backgroundTexts[1].GetComponent<UILabel>().text = "DESERT";
            PlayerPrefs.SetInt("lastMapId_", 4);
        }
        else if (PlayerPrefs.GetInt("mapStatus_") == 5)
        {
            PlayerPrefs.SetInt("mapStatus_", 6);
            backgroundTexts[0].GetComponent<UILabel>().text = "RANDOM";
            backgroundTexts[1].GetComponent<UILabel>().text = "RANDOM";
            PlayerPrefs.SetInt("lastMapId_", -1);
        }
        else if (PlayerPrefs.GetInt("mapStatus_") == 6)
        {
            PlayerPrefs.SetInt("mapStatus_", 0);
            backgroundTexts[0].GetComponent<UILabel>().text = "CLASSIC";
            backgroundTexts[1].GetComponent<UILabel>().text = "CLASSIC";
            PlayerPrefs.SetInt("lastMapId_", 5);
        }
        // This calls the right-hand BG init rather than the general one, so MainScript knows which
        // direction the choice moved.
        GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().matchSettingsBGinitRight();
    }

    /// <summary>
    /// Mirrors backgroundButtonRight in reverse, 0 → 6 → 5 … → 1 → 0, and writes the same ids for
    /// the same names. The branches are ordered so that each newly written value is never tested
    /// again in the same call.
    /// </summary>
    public void backgroundButtonLeft()
    {
        if (PlayerPrefs.GetInt("mapStatus_") == 0)
        {
            PlayerPrefs.SetInt("mapStatus_", 6);
            backgroundTexts[0].GetComponent<UILabel>().text = "RANDOM";
            backgroundTexts[1].GetComponent<UILabel>().text = "RANDOM";
            PlayerPrefs.SetInt("lastMapId_", -1);
        }
        else if (PlayerPrefs.GetInt("mapStatus_") == 6)
        {
            PlayerPrefs.SetInt("mapStatus_", 5);
            backgroundTexts[0].GetComponent<UILabel>().text = "DESERT";
            backgroundTexts[1].GetComponent<UILabel>().text = "DESERT";
            PlayerPrefs.SetInt("lastMapId_", 4);
        }
        else if (PlayerPrefs.GetInt("mapStatus_") == 5)
        {
            PlayerPrefs.SetInt("mapStatus_", 4);
            backgroundTexts[0].GetComponent<UILabel>().text = "STREET";
            backgroundTexts[1].GetComponent<UILabel>().text = "STREET";
            PlayerPrefs.SetInt("lastMapId_", 3);
        }
        else if (PlayerPrefs.GetInt("mapStatus_") == 4)
        {
            PlayerPrefs.SetInt("mapStatus_", 3);
            backgroundTexts[0].GetComponent<UILabel>().text = "BEACH";
            backgroundTexts[1].GetComponent<UILabel>().text = "BEACH";
            PlayerPrefs.SetInt("lastMapId_", 2);
        }
        else if (PlayerPrefs.GetInt("mapStatus_") == 3)
        {
            PlayerPrefs.SetInt("mapStatus_", 2);
            backgroundTexts[0].GetComponent<UILabel>().text = "WATER";
            backgroundTexts[1].GetComponent<UILabel>().text = "WATER";
            PlayerPrefs.SetInt("lastMapId_", 1);
        }
        else if (PlayerPrefs.GetInt("mapStatus_") == 2)
        {
            PlayerPrefs.SetInt("mapStatus_", 1);
            backgroundTexts[0].GetComponent<UILabel>().text = "SPACE";
            backgroundTexts[1].GetComponent<UILabel>().text = "SPACE";
            PlayerPrefs.SetInt("lastMapId_", 0);
        }
        else if (PlayerPrefs.GetInt("mapStatus_") == 1)
        {
            PlayerPrefs.SetInt("mapStatus_", 0);
            backgroundTexts[0].GetComponent<UILabel>().text = "CLASSIC";
            backgroundTexts[1].GetComponent<UILabel>().text = "CLASSIC";
            PlayerPrefs.SetInt("lastMapId_", 5);
        }
        // This is the left-hand counterpart of the call made after a forward step.
        GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().matchSettingsBGinitLeft();
    }

    /// <summary>
    /// StartCoroutine runs setet at once until its first yield. That means the gold labels, lock
    /// arrays and outfits are set before startCheckSet and before the `sira` fields are read.
    /// </summary>
    void Start()
	{
        StartCoroutine("setet");

        // MainScript's match settings are initialized here, before the next frame. The setet
        // coroutine copies those values onto the labels when it resumes.
        startCheckSet();

        sira_bluepivot = PlayerPrefs.GetInt("sira_bluepivot");
        sira_blueguard = PlayerPrefs.GetInt("sira_blueguard");
        sira_redpivot = PlayerPrefs.GetInt("sira_redpivot");
        sira_redguard = PlayerPrefs.GetInt("sira_redguard");

        

        // The four role starts run only after every `sira` field has been loaded from PlayerPrefs.
        bluepivotStart();
        blueguardStart();
        redpivotStart();
        redguardStart();

        // The positions are captured after the role starts. They hold where each dummy stands at
        // that moment, in the index layout described on the field.
        startDummyPositions[0] = dummybluepivot.transform.position;
        startDummyPositions[1] = dummyblueguard.transform.position;
        startDummyPositions[2] = dummyredpivot.transform.position;
        startDummyPositions[3] = dummyredguard.transform.position;

        // Each line calls GameObject.Find and GetComponent again. All four read the first four
        // entries of dummiesForMPEnd, so that array needs at least four elements.
        startDummyPositions[4] = GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().dummiesForMPEnd[0].transform.position;
        startDummyPositions[5] = GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().dummiesForMPEnd[1].transform.position;
        startDummyPositions[6] = GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().dummiesForMPEnd[2].transform.position;
        startDummyPositions[7] = GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().dummiesForMPEnd[3].transform.position;
    }

    /// <summary>
    /// Loads the saved match settings and the background into MainScript. Start relies on this
    /// happening before the coroutine resumes.
    /// </summary>
    private void startCheckSet()
    {
        GameObject.Find("MainObj").GetComponent<MainScript>().matchSettingsInitialize();
        GameObject.Find("MainObj").GetComponent<MainScript>().matchSettingsBGinit();
    }

    /// <summary>
    /// Before its first yield, so before startCheckSet and the sira starts read them: shows the saved
    /// coins, unlocks the jerseys saved as bought and puts the saved looks on. Then shows the saved
    /// match settings on their labels with the arrow buttons' texts. It waits one frame so that
    /// startCheckSet has read them into MainScript (MapStatus_ holds the map text).
    /// </summary>
    IEnumerator setet()
    {
        // Every gold label gets the same saved currentGold_ value. A missing key shows 0.
        for (int i = 0; i < goldBarLabels.Length; i++)
        {
            goldBarLabels[i].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
        }
        // The four lock arrays and role names are paired by index, so key names follow the pattern
        // "formalarLockStatus" + role + index, for example "formalarLockStatusRedGuard3".
        bool[][] locks = { formalarLockStatusBluePivot, formalarLockStatusBlueGuard, formalarLockStatusRedPivot, formalarLockStatusRedGuard };
        string[] roles = { "BluePivot", "BlueGuard", "RedPivot", "RedGuard" };
        for (int r = 0; r < locks.Length; r++)
        {
            for (int i = 0; i < locks[r].Length; i++)
            {
                // A missing key defaults to 1, which leaves the editor value untouched. A saved 0
                // clears the lock. Because of `&=`, a saved value can only unlock; a jersey
                // already false in the editor stays unlocked even if 1 is saved.
                locks[r][i] &= PlayerPrefs.GetInt("formalarLockStatus" + roles[r] + i, 1) != 0;
            }
        }
        // Runs once the locks reflect the saved state.
        StartOutfitControl();
        // Waiting one frame lets Start finish first, including startCheckSet, so `m` now holds the
        // loaded settings.
        yield return null;
        for (int i = 0; i < 2; i++)
        {
            powerUpTexts[i].GetComponent<UILabel>().text = m.powerUps ? "ON" : "OFF";
            // Only the strings "rain" and "snow" are matched; any other value, including null,
            // shows NORMAL.
            weatherTexts[i].GetComponent<UILabel>().text = m.weatherStatus_ == "rain" ? "RAIN" : m.weatherStatus_ == "snow" ? "SNOW" : "NORMAL";
            backgroundTexts[i].GetComponent<UILabel>().text = m.MapStatus_;
        }
    }

  

}
