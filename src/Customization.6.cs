/*
 * Runs the team customization screen for four slots: red pivot, red guard, blue pivot and blue
 * guard. Each slot keeps two PlayerPrefs integers, a saved key and a "2" key that holds the index
 * being browsed. openCustomize reads the last panel index and calls one of four panel methods.
 * Each panel method first runs formakontrol to settle the browsed and saved keys against the
 * lock-status collections, then shows only its own preview, arrows and counter and records its
 * index. The two close paths hide the screen after a 0.2 second fade; one first copies every "2"
 * key into its saved key, and the other calls MainScript's reset instead. siraredguard2 turns the
 * red guard browse index into a counter label and one of five kafa…aktif_redguard calls.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class Customization : MonoBehaviour
{
    /// <summary>
    /// Shows the red guard browse index as a 1-based counter and picks a kafa group in blocks of
    /// eight. Indexes 0–7 call kafa1, 8–15 kafa2, 16–23 kafa3, 24–31 kafa4 and 32–39 kafa5. For
    /// example, 17 shows "18 / " plus customizeRange and falls in the third block, so
    /// kafa3aktif_redguard runs. Any index below 0 or above 39 matches no branch, so neither the
    /// label nor the kafa state changes.
    /// </summary>
    void siraredguard2()
    {
        // Every branch calls PlayerPrefs.GetInt again instead of reading the value once. A missing
        // key reads as 0, so a fresh install lands in this first branch.
        if (PlayerPrefs.GetInt("sira_redguard2") == 0)
        {
            // The label text is the same in all forty branches: index plus one, then " / ", then
            // customizeRange. Only the kafa call that follows differs between blocks.
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            // Indexes 0 through 7 share this call. The first index that switches to another kafa
            // method is 8.
            kafa1aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 1)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa1aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 2)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa1aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 3)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa1aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 4)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa1aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 5)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa1aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 6)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa1aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 7)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa1aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 8)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            // Second block of eight. For example, stored 8 displays "9 / …" and is the first index
            // to use kafa2.
            kafa2aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 9)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa2aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 10)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa2aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 11)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa2aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 12)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa2aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 13)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa2aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 14)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa2aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 15)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa2aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 16)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            // Third block, indexes 16 to 23. Integer division by eight plus one gives the kafa
            // number, for example 16 / 8 + 1 = 3.
            kafa3aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 17)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa3aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 18)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa3aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 19)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa3aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 20)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa3aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 21)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa3aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 22)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa3aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 23)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa3aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 24)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            // Fourth block, indexes 24 to 31.
            kafa4aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 25)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa4aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 26)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa4aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 27)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa4aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 28)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa4aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 29)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa4aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 30)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa4aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 31)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa4aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 32)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            // Fifth and last block, indexes 32 to 39. The counter reads "33 / …" through "40 / …"
            // here.
            kafa5aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 33)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa5aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 34)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa5aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 35)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa5aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 36)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa5aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 37)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa5aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 38)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa5aktif_redguard();
        }
        else if (PlayerPrefs.GetInt("sira_redguard2") == 39)
        {
            redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2") + 1) + " / " + customizeRange;

            kafa5aktif_redguard();
        }
    }

    /// <summary>
    /// Reopens the customize screen on the panel that was last shown. Each panel method stores its
    /// own number in sira_customizePanel: red pivot 0, red guard 1, blue pivot 2, blue guard 3.
    /// Blue panels make all four tabs visible. Red panels hide the two blue tabs. An unknown stored
    /// number opens no panel and leaves the tabs as they were, although the MainScript flag is
    /// still set.
    /// </summary>
    public void openCustomize()
    {

        // Marks the screen as open on the MainScript found on the scene object named "MainObj".
        // Both close methods set this flag back to false. GameObject.Find returns null if no
        // object has that name, and the chained call would then throw.
        GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().redCostimizeEnable = true;

        // A missing key reads as 0, so the first open shows the red pivot panel.
        if (PlayerPrefs.GetInt("sira_customizePanel") == 0)
        {
            // The panel method runs before the tab toggles. It calls formakontrol and then sets
            // visibility for the preview, arrows, counter and labels.
            redpivot();

            redpivotTab.SetActive(true);
            redguardTab.SetActive(true);
            bluepivotTab.SetActive(false);
            blueguardTab.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("sira_customizePanel") == 1)
        {
            redguard();

            redpivotTab.SetActive(true);
            redguardTab.SetActive(true);
            bluepivotTab.SetActive(false);
            blueguardTab.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("sira_customizePanel") == 2)
        {
            // On blue panels the red tabs are also turned on, so all four slots can be reached
            // from here.
            bluepivot();

            redpivotTab.SetActive(true);
            redguardTab.SetActive(true);
            bluepivotTab.SetActive(true);
            blueguardTab.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("sira_customizePanel") == 3)
        {
            blueguard();

            redpivotTab.SetActive(true);
            redguardTab.SetActive(true);
            bluepivotTab.SetActive(true);
            blueguardTab.SetActive(true);
        }
    }

    /// <summary>
    /// Cancel path. It hides the purchase forms, runs the four sira* methods, starts a 0.2 second
    /// fade of blueCustPanel to transparent and hides the previews and tabs at once. After the wait
    /// it deactivates the panel and resets MainScript. Unlike the success path, it never copies the
    /// "2" keys into the saved keys.
    /// </summary>
    IEnumerator closeCustomizenum()
    {
        BUYCURRENTFORMbluepivot.SetActive(false);
        BUYCURRENTFORMblueguard.SetActive(false);
        BUYCURRENTFORMredpivot.SetActive(false);
        BUYCURRENTFORMredguard.SetActive(false);

        // These four calls run while the saved keys still hold their stored values. The success
        // coroutine overwrites those keys before making the same calls.
        sirabluepivot();
        sirablueguard();
        siraredpivot();
        siraredguard();

        // TweenAlpha.Begin starts a fade of the panel's alpha to 0 over 0.2 seconds. The panel
        // stays active during the fade so the fade can be seen.
        TweenAlpha.Begin(blueCustPanel, 0.2f, 0);

        dummybluepivot.SetActive(false);
        dummyblueguard.SetActive(false);
        dummyredpivot.SetActive(false);
        dummyredguard.SetActive(false);

        redpivotTab.SetActive(false);
        redguardTab.SetActive(false);
        bluepivotTab.SetActive(false);
        blueguardTab.SetActive(false);

        // The wait matches the 0.2 second tween, so the panel is only switched off after it has
        // faded out. Making either number shorter would cut the fade off.
        yield return new WaitForSeconds(0.2f);

        blueCustPanel.SetActive(false);

        // Only the cancel path calls resetAllVariablesForQuit. The success coroutine ends after
        // deactivating the panel.
        GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().resetAllVariablesForQuit();
    }

    /// <summary>
    /// Public entry for cancelling. The flag is cleared at once, before the coroutine's first step
    /// and its 0.2 second wait. StartCoroutine needs this component's GameObject to be active;
    /// otherwise the coroutine does not run.
    /// </summary>
    public void closeCustomize()
    {

        GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().redCostimizeEnable = false;

        StartCoroutine(closeCustomizenum());
    }

    /// <summary>
    /// Confirm path. It commits every browsed index by copying each "2" key into its saved key,
    /// then runs the same hide-and-fade sequence as the cancel coroutine. It does not call
    /// MainScript's reset.
    /// </summary>
    IEnumerator successCloseCustomizenum()
    {
        BUYCURRENTFORMbluepivot.SetActive(false);
        BUYCURRENTFORMblueguard.SetActive(false);
        BUYCURRENTFORMredpivot.SetActive(false);
        BUYCURRENTFORMredguard.SetActive(false);

        // All four copies happen before the sira* calls below, so those calls run with the saved
        // and "2" keys equal. For example, if sira_redguard2 holds 12, sira_redguard becomes 12
        // here.
        PlayerPrefs.SetInt("sira_bluepivot", PlayerPrefs.GetInt("sira_bluepivot2"));
        PlayerPrefs.SetInt("sira_blueguard", PlayerPrefs.GetInt("sira_blueguard2"));
        PlayerPrefs.SetInt("sira_redpivot", PlayerPrefs.GetInt("sira_redpivot2"));
        PlayerPrefs.SetInt("sira_redguard", PlayerPrefs.GetInt("sira_redguard2"));

        sirabluepivot();
        sirablueguard();
        siraredpivot();
        siraredguard();

        // Same 0.2 second fade and deactivation order as the cancel coroutine.
        TweenAlpha.Begin(blueCustPanel, 0.2f, 0);

        dummybluepivot.SetActive(false);
        dummyblueguard.SetActive(false);
        dummyredpivot.SetActive(false);
        dummyredguard.SetActive(false);

        redpivotTab.SetActive(false);
        redguardTab.SetActive(false);
        bluepivotTab.SetActive(false);
        blueguardTab.SetActive(false);

        yield return new WaitForSeconds(0.2f);

        blueCustPanel.SetActive(false);
    }

    /// <summary>
    /// Public entry for confirming. Like closeCustomize, it clears redCostimizeEnable on MainObj's
    /// MainScript before the coroutine starts.
    /// </summary>
    public void successcloseCustomize()
    {

        GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().redCostimizeEnable = false;

        StartCoroutine(successCloseCustomizenum());
    }

    /// <summary>
    /// Checks the four slots in a fixed order: blue pivot, blue guard, red pivot, then red guard.
    /// Each check looks up the browsed index, the "2" key, in that slot's lock-status collection.
    /// When the entry is true, the browsed key is set back to the saved key. When it is false, the
    /// browsed index is written into the saved key, and the purchase forms are hidden and a start
    /// button is shown. Both branches reload all four sira_ fields and rerun all four *Start
    /// methods, so each later check sees the keys as earlier checks left them.
    /// </summary>
    void formakontrol()
    {
        // The stored "2" value is used directly as an index. It must be valid for
        // formalarLockStatusBluePivot, otherwise the indexer throws before any state changes.
        if (formalarLockStatusBluePivot[PlayerPrefs.GetInt("sira_bluepivot2")] == true)
        {
            // The fields come from the saved keys, not the "2" keys. In this branch the *Start
            // calls therefore run with the saved selection for every slot.
            sira_bluepivot = PlayerPrefs.GetInt("sira_bluepivot");
            sira_blueguard = PlayerPrefs.GetInt("sira_blueguard");
            sira_redpivot = PlayerPrefs.GetInt("sira_redpivot");
            sira_redguard = PlayerPrefs.GetInt("sira_redguard");

            bluepivotStart();
            blueguardStart();
            redpivotStart();
            redguardStart();

            // The browsed key is reset only after the *Start calls. For example, saved 2 and
            // browsed 5 with entry 5 true leaves both keys at 2.
            PlayerPrefs.SetInt("sira_bluepivot2", PlayerPrefs.GetInt("sira_bluepivot"));
        }
        else
        {
            // The saved key is overwritten first, so the field reload and the *Start calls below
            // already use the browsed index. For example, saved 2 and browsed 5 with entry 5 false
            // leaves both keys at 5.
            PlayerPrefs.SetInt("sira_bluepivot", PlayerPrefs.GetInt("sira_bluepivot2"));

            sira_bluepivot = PlayerPrefs.GetInt("sira_bluepivot");
            sira_blueguard = PlayerPrefs.GetInt("sira_blueguard");
            sira_redpivot = PlayerPrefs.GetInt("sira_redpivot");
            sira_redguard = PlayerPrefs.GetInt("sira_redguard");

            bluepivotStart();
            blueguardStart();
            redpivotStart();
            redguardStart();

            // All four purchase forms are hidden, not just the blue pivot one.
            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);

            // currentStartStatus is compared with the string "1". That value shows the one-player
            // start button. Any other value, including null, shows the two-player button.
            if (currentStartStatus == "1")
            {
                _1playerStartButton.SetActive(true);
                _2playersStartButton.SetActive(false);
            }
            else
            {
                _1playerStartButton.SetActive(false);
                _2playersStartButton.SetActive(true);
            }
        }

        // Blue guard check. It has the same two branches as blue pivot and runs after it, so the
        // reload here picks up any sira_bluepivot that was just committed.
        if (formalarLockStatusBlueGuard[PlayerPrefs.GetInt("sira_blueguard2")] == true)
        {
            sira_bluepivot = PlayerPrefs.GetInt("sira_bluepivot");
            sira_blueguard = PlayerPrefs.GetInt("sira_blueguard");
            sira_redpivot = PlayerPrefs.GetInt("sira_redpivot");
            sira_redguard = PlayerPrefs.GetInt("sira_redguard");

            bluepivotStart();
            blueguardStart();
            redpivotStart();
            redguardStart();

            PlayerPrefs.SetInt("sira_blueguard2", PlayerPrefs.GetInt("sira_blueguard"));
        }
        else
        {
            PlayerPrefs.SetInt("sira_blueguard", PlayerPrefs.GetInt("sira_blueguard2"));

            sira_bluepivot = PlayerPrefs.GetInt("sira_bluepivot");
            sira_blueguard = PlayerPrefs.GetInt("sira_blueguard");
            sira_redpivot = PlayerPrefs.GetInt("sira_redpivot");
            sira_redguard = PlayerPrefs.GetInt("sira_redguard");

            bluepivotStart();
            blueguardStart();
            redpivotStart();
            redguardStart();

            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);

            if (currentStartStatus == "1")
            {
                _1playerStartButton.SetActive(true);
                _2playersStartButton.SetActive(false);
            }
            else
            {
                _1playerStartButton.SetActive(false);
                _2playersStartButton.SetActive(true);
            }
        }

        // Red pivot check. It is the same pattern, with the index taken from sira_redpivot2.
        if (formalarLockStatusRedPivot[PlayerPrefs.GetInt("sira_redpivot2")] == true)
        {
            sira_bluepivot = PlayerPrefs.GetInt("sira_bluepivot");
            sira_blueguard = PlayerPrefs.GetInt("sira_blueguard");
            sira_redpivot = PlayerPrefs.GetInt("sira_redpivot");
            sira_redguard = PlayerPrefs.GetInt("sira_redguard");

            bluepivotStart();
            blueguardStart();
            redpivotStart();
            redguardStart();

            PlayerPrefs.SetInt("sira_redpivot2", PlayerPrefs.GetInt("sira_redpivot"));
        }
        else
        {
            PlayerPrefs.SetInt("sira_redpivot", PlayerPrefs.GetInt("sira_redpivot2"));

            sira_bluepivot = PlayerPrefs.GetInt("sira_bluepivot");
            sira_blueguard = PlayerPrefs.GetInt("sira_blueguard");
            sira_redpivot = PlayerPrefs.GetInt("sira_redpivot");
            sira_redguard = PlayerPrefs.GetInt("sira_redguard");

            bluepivotStart();
            blueguardStart();
            redpivotStart();
            redguardStart();

            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);

            if (currentStartStatus == "1")
            {
                _1playerStartButton.SetActive(true);
                _2playersStartButton.SetActive(false);
            }
            else
            {
                _1playerStartButton.SetActive(false);
                _2playersStartButton.SetActive(true);
            }
        }

        // Red guard check, the last one. Its *Start calls therefore run with all four slots
        // already settled.
        if (formalarLockStatusRedGuard[PlayerPrefs.GetInt("sira_redguard2")] == true)
        {
            sira_bluepivot = PlayerPrefs.GetInt("sira_bluepivot");
            sira_blueguard = PlayerPrefs.GetInt("sira_blueguard");
            sira_redpivot = PlayerPrefs.GetInt("sira_redpivot");
            sira_redguard = PlayerPrefs.GetInt("sira_redguard");

            bluepivotStart();
            blueguardStart();
            redpivotStart();
            redguardStart();

            // Browsed red guard goes back to the saved value. A later siraredguard2 call then
            // shows that saved index in the counter.
            PlayerPrefs.SetInt("sira_redguard2", PlayerPrefs.GetInt("sira_redguard"));
        }
        else
        {
            // The browsed red guard index becomes the saved value.
            PlayerPrefs.SetInt("sira_redguard", PlayerPrefs.GetInt("sira_redguard2"));

            sira_bluepivot = PlayerPrefs.GetInt("sira_bluepivot");
            sira_blueguard = PlayerPrefs.GetInt("sira_blueguard");
            sira_redpivot = PlayerPrefs.GetInt("sira_redpivot");
            sira_redguard = PlayerPrefs.GetInt("sira_redguard");

            bluepivotStart();
            blueguardStart();
            redpivotStart();
            redguardStart();

            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);

            if (currentStartStatus == "1")
            {
                _1playerStartButton.SetActive(true);
                _2playersStartButton.SetActive(false);
            }
            else
            {
                _1playerStartButton.SetActive(false);
                _2playersStartButton.SetActive(true);
            }
        }

    }

    /// <summary>
    /// Switches the screen to the blue pivot slot. formakontrol runs first, so any unsaved browsing
    /// in another slot is settled before this slot's controls appear. Then only the blue pivot
    /// preview, arrows and counter stay active, the four title labels read "PIVOT", and the blue
    /// background replaces the red one.
    /// </summary>
    public void bluepivot()
    {
        // This must come before the visibility changes, because formakontrol can switch the
        // purchase forms and start buttons that this panel then shows around.
        formakontrol();

        dummybluepivot.SetActive(true);
        dummyblueguard.SetActive(false);
        dummyredpivot.SetActive(false);
        dummyredguard.SetActive(false);

        bluepivotChangeArrows.SetActive(true);
        blueguardChangeArrows.SetActive(false);
        redpivotChangeArrows.SetActive(false);
        redguardChangeArrows.SetActive(false);

        // Only one of the four counter objects stays active, so the counter text seen always
        // belongs to the current slot.
        bluepivot_Counterform.SetActive(true);
        blueguard_Counterform.SetActive(false);
        redpivot_Counterform.SetActive(false);
        redguard_Counterform.SetActive(false);

        // All four label objects get the same text. Pivot panels write "PIVOT" and guard panels
        // write "GUARD", whatever the team.
        customizemainlabel.GetComponent<UILabel>().text = "PIVOT";
        customizemainlabel2.GetComponent<UILabel>().text = "PIVOT";
        customizemainlabel3.GetComponent<UILabel>().text = "PIVOT";
        customizemainlabel4.GetComponent<UILabel>().text = "PIVOT";

        BackgroundBlue.SetActive(true);
        BackgroundRed.SetActive(false);

        // openCustomize maps 2 back to this method the next time the screen opens.
        PlayerPrefs.SetInt("sira_customizePanel", 2);
    }

    /// <summary>
    /// Blue guard panel. It follows the same steps as bluepivot, with the guard preview, arrows and
    /// counter, the "GUARD" labels and the blue background.
    /// </summary>
    public void blueguard()
    {
        formakontrol();

        dummybluepivot.SetActive(false);
        dummyblueguard.SetActive(true);
        dummyredpivot.SetActive(false);
        dummyredguard.SetActive(false);

        bluepivotChangeArrows.SetActive(false);
        blueguardChangeArrows.SetActive(true);
        redpivotChangeArrows.SetActive(false);
        redguardChangeArrows.SetActive(false);

        bluepivot_Counterform.SetActive(false);
        blueguard_Counterform.SetActive(true);
        redpivot_Counterform.SetActive(false);
        redguard_Counterform.SetActive(false);

        customizemainlabel.GetComponent<UILabel>().text = "GUARD";
        customizemainlabel2.GetComponent<UILabel>().text = "GUARD";
        customizemainlabel3.GetComponent<UILabel>().text = "GUARD";
        customizemainlabel4.GetComponent<UILabel>().text = "GUARD";

        BackgroundBlue.SetActive(true);
        BackgroundRed.SetActive(false);

        // Stored as 3, which openCustomize maps back to blueguard.
        PlayerPrefs.SetInt("sira_customizePanel", 3);
    }

    /// <summary>
    /// Red pivot panel. It uses the same steps with the red background and stores panel index 0,
    /// the value a missing key also reads as.
    /// </summary>
    public void redpivot()
    {
        formakontrol();

        dummybluepivot.SetActive(false);
        dummyblueguard.SetActive(false);
        dummyredpivot.SetActive(true);
        dummyredguard.SetActive(false);

        bluepivotChangeArrows.SetActive(false);
        blueguardChangeArrows.SetActive(false);
        redpivotChangeArrows.SetActive(true);
        redguardChangeArrows.SetActive(false);

        bluepivot_Counterform.SetActive(false);
        blueguard_Counterform.SetActive(false);
        redpivot_Counterform.SetActive(true);
        redguard_Counterform.SetActive(false);

        customizemainlabel.GetComponent<UILabel>().text = "PIVOT";
        customizemainlabel2.GetComponent<UILabel>().text = "PIVOT";
        customizemainlabel3.GetComponent<UILabel>().text = "PIVOT";
        customizemainlabel4.GetComponent<UILabel>().text = "PIVOT";

        BackgroundBlue.SetActive(false);
        BackgroundRed.SetActive(true);

        // Index 0 makes openCustomize come back here and hide the blue tabs.
        PlayerPrefs.SetInt("sira_customizePanel", 0);
    }

    /// <summary>
    /// Red guard panel. It uses the same steps with the guard labels and the red background.
    /// </summary>
    public void redguard()
    {
        formakontrol();

        dummybluepivot.SetActive(false);
        dummyblueguard.SetActive(false);
        dummyredpivot.SetActive(false);
        dummyredguard.SetActive(true);

        bluepivotChangeArrows.SetActive(false);
        blueguardChangeArrows.SetActive(false);
        redpivotChangeArrows.SetActive(false);
        redguardChangeArrows.SetActive(true);

        bluepivot_Counterform.SetActive(false);
        blueguard_Counterform.SetActive(false);
        redpivot_Counterform.SetActive(false);
        redguard_Counterform.SetActive(true);

        customizemainlabel.GetComponent<UILabel>().text = "GUARD";
        customizemainlabel2.GetComponent<UILabel>().text = "GUARD";
        customizemainlabel3.GetComponent<UILabel>().text = "GUARD";
        customizemainlabel4.GetComponent<UILabel>().text = "GUARD";

        BackgroundBlue.SetActive(false);
        BackgroundRed.SetActive(true);

        // Stored as 1. openCustomize then calls redguard and shows only the two red tabs.
        PlayerPrefs.SetInt("sira_customizePanel", 1);
    }

}
