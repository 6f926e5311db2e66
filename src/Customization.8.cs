/*
 * Steps through appearance choices for two blue and two red character slots. Each choice is stored
 * as an index in PlayerPrefs and applied to sprites in the scene. The four role slots (bluepivot,
 * blueguard, redpivot, redguard) move a color index through tenrenkleri, wrapping at
 * customizeRange. They recolor two sets of body parts and then either show that slot's buy panel
 * with a gold price or restore the start button chosen by currentStartStatus. The Start methods
 * reapply a color from a separate key and leave the panels and buttons alone. The hair and shirt
 * buttons cycle indices that wrap at the array lengths, and two players of the same team share one
 * stored index.
 */
using UnityEngine;

public partial class Customization : MonoBehaviour
{
    /// <summary>
    /// Moves the blue pivot color index back by one, wrapping from 0 to the last slot. For example,
    /// with customizeRange 5, a stored 0 becomes 4 and a stored 3 becomes 2. tenrenkleri,
    /// formalarLockStatusBluePivot and formaFiyatListesiGold are all indexed with the result, so
    /// each must have at least customizeRange entries.
    /// </summary>
    public void bluepivotLeft()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so the first press on a fresh install
        // takes this branch and jumps to customizeRange - 1.
        if (PlayerPrefs.GetInt("sira_bluepivot2") == 0)
        {
            PlayerPrefs.SetInt("sira_bluepivot2", customizeRange - 1);
        }
        else
        {
            // The value is written back right away, and every later line rereads the key rather
            // than using a local copy. PlayerPrefs therefore holds the only copy of the current
            // index.
            PlayerPrefs.SetInt("sira_bluepivot2", PlayerPrefs.GetInt("sira_bluepivot2") - 1);
        }
        // The preview parts and the "Real" parts get the same color so the two sets stay in sync.
        // Every element needs a SpriteRenderer, or the chained color assignment throws.
        for (int i = 0; i < tenParcalari_bluepivot.Length; i++)
        {
            tenParcalari_bluepivot[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_bluepivot2")];
        }
        for (int i = 0; i < tenParcalari_bluepivotReal.Length; i++)
        {
            tenParcalari_bluepivotReal[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_bluepivot2")];
        }

        // A true entry marks the selected index as locked. Both start buttons are hidden so a
        // locked choice cannot go on to play, and only this slot's buy panel is shown.
        if (formalarLockStatusBluePivot[PlayerPrefs.GetInt("sira_bluepivot2")])
        {
            _1playerStartButton.SetActive(false);
            _2playersStartButton.SetActive(false);
            // All four buy panels are set explicitly, which closes any panel opened by a different
            // slot's arrow press.
            BUYCURRENTFORMbluepivot.SetActive(true);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);
            // The price text comes from the string array formaFiyatListesiGold at the same index,
            // shown through the UILabel on the price object.
            priceBUYCURRENTFORMbluepivot.GetComponent<UILabel>().text = formaFiyatListesiGold[PlayerPrefs.GetInt("sira_bluepivot2")];
        }
        else
        {
            // For an unlocked choice, every buy panel is closed and exactly one start button is
            // shown.
            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);
            // This is a string comparison: only "1" shows the one-player button. Any other value,
            // including null, shows the two-player button.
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
        // Runs last, after the new index is stored and the colors and panels are updated.
        sirabluepivot2();
    }
    /// <summary>
    /// Reads "sira_bluepivot" rather than the "sira_bluepivot2" key that the arrow buttons change,
    /// so it restores a different stored choice. There is no wrap or bounds step here, so that
    /// key's value must already be a valid tenrenkleri index. It leaves the buy panels and start
    /// buttons as they are.
    /// </summary>
    public void bluepivotStart()
    {
        for (int i = 0; i < tenParcalari_bluepivot.Length; i++)
        {
            tenParcalari_bluepivot[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_bluepivot")];
        }
        for (int i = 0; i < tenParcalari_bluepivotReal.Length; i++)
        {
            tenParcalari_bluepivotReal[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_bluepivot")];
        }
        sirabluepivot();
    }

    /// <summary>
    /// Moves the blue guard color index forward by one, wrapping from customizeRange - 1 back to 0.
    /// With customizeRange 5, a stored 4 becomes 0 and a stored 2 becomes 3. A missing key reads as
    /// 0, so the first press gives 1.
    /// </summary>
    public void blueguardRight()
    {
        if (PlayerPrefs.GetInt("sira_blueguard2") == customizeRange - 1)
        {
            PlayerPrefs.SetInt("sira_blueguard2", 0);
        }
        else
        {
            PlayerPrefs.SetInt("sira_blueguard2", PlayerPrefs.GetInt("sira_blueguard2") + 1);
        }
        // The same color goes to both body-part arrays, so the preview and the "Real" parts match.
        for (int i = 0; i < tenParcalari_blueguard.Length; i++)
        {
            tenParcalari_blueguard[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_blueguard2")];
        }
        for (int i = 0; i < tenParcalari_blueguardReal.Length; i++)
        {
            tenParcalari_blueguardReal[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_blueguard2")];
        }
        // A locked index hides both start buttons and shows only the blue guard buy panel. The
        // other three panels are switched off explicitly.
        if (formalarLockStatusBlueGuard[PlayerPrefs.GetInt("sira_blueguard2")])
        {
            _1playerStartButton.SetActive(false);
            _2playersStartButton.SetActive(false);
            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(true);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);
            // The gold price is looked up with the same stored index that picked the color and the
            // lock state.
            priceBUYCURRENTFORMblueguard.GetComponent<UILabel>().text = formaFiyatListesiGold[PlayerPrefs.GetInt("sira_blueguard2")];
        }
        else
        {
            // For an unlocked choice, all buy panels are closed before the start button matching
            // currentStartStatus is restored.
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
        // Called after the stored index and all visuals are updated.
        sirablueguard2();
    }
    /// <summary>
    /// Mirror of blueguardRight: it decrements and wraps from 0 to customizeRange - 1. For example,
    /// 0 becomes 4 when customizeRange is 5. Apart from the step direction, the recolor, lock and
    /// button logic is the same.
    /// </summary>
    public void blueguardLeft()
    {
        if (PlayerPrefs.GetInt("sira_blueguard2") == 0)
        {
            PlayerPrefs.SetInt("sira_blueguard2", customizeRange - 1);
        }
        else
        {
            PlayerPrefs.SetInt("sira_blueguard2", PlayerPrefs.GetInt("sira_blueguard2") - 1);
        }
        // Both arrays are recolored from the freshly written key, so a change here must keep them
        // in step.
        for (int i = 0; i < tenParcalari_blueguard.Length; i++)
        {
            tenParcalari_blueguard[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_blueguard2")];
        }
        for (int i = 0; i < tenParcalari_blueguardReal.Length; i++)
        {
            tenParcalari_blueguardReal[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_blueguard2")];
        }
        // The lock check uses formalarLockStatusBlueGuard, which must cover every index from 0 to
        // customizeRange - 1.
        if (formalarLockStatusBlueGuard[PlayerPrefs.GetInt("sira_blueguard2")])
        {
            _1playerStartButton.SetActive(false);
            _2playersStartButton.SetActive(false);
            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(true);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);
            priceBUYCURRENTFORMblueguard.GetComponent<UILabel>().text = formaFiyatListesiGold[PlayerPrefs.GetInt("sira_blueguard2")];
        }
        else
        {
            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);
            // Any currentStartStatus other than "1" falls through to showing the two-player
            // button.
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
        sirablueguard2();
    }
    /// <summary>
    /// Reapplies the blue guard color from "sira_blueguard", not from the "sira_blueguard2" key
    /// that the arrows change. The stored value is used as an index into tenrenkleri without any
    /// range step.
    /// </summary>
    public void blueguardStart()
    {
        for (int i = 0; i < tenParcalari_blueguard.Length; i++)
        {
            tenParcalari_blueguard[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_blueguard")];
        }
        for (int i = 0; i < tenParcalari_blueguardReal.Length; i++)
        {
            tenParcalari_blueguardReal[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_blueguard")];
        }
        sirablueguard();
    }



    /// <summary>
    /// Moves the red pivot color index forward with wraparound. At customizeRange - 1 it returns to
    /// 0, and otherwise it adds one, so with customizeRange 5 the values run 0,1,2,3,4,0.
    /// </summary>
    public void redpivotRight()
    {
        if (PlayerPrefs.GetInt("sira_redpivot2") == customizeRange - 1)
        {
            PlayerPrefs.SetInt("sira_redpivot2", 0);
        }
        else
        {
            PlayerPrefs.SetInt("sira_redpivot2", PlayerPrefs.GetInt("sira_redpivot2") + 1);
        }
        // The red pivot preview parts and "Real" parts are given the same tenrenkleri entry.
        for (int i = 0; i < tenParcalari_redpivot.Length; i++)
        {
            tenParcalari_redpivot[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redpivot2")];
        }
        for (int i = 0; i < tenParcalari_redpivotReal.Length; i++)
        {
            tenParcalari_redpivotReal[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redpivot2")];
        }
        // A locked red pivot index hides the start buttons and shows only the red pivot buy panel.
        if (formalarLockStatusRedPivot[PlayerPrefs.GetInt("sira_redpivot2")])
        {
            _1playerStartButton.SetActive(false);
            _2playersStartButton.SetActive(false);
            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(true);
            BUYCURRENTFORMredguard.SetActive(false);
            // The price label reads the same index in formaFiyatListesiGold, so that array has to
            // line up with formalarLockStatusRedPivot.
            priceBUYCURRENTFORMredpivot.GetComponent<UILabel>().text = formaFiyatListesiGold[PlayerPrefs.GetInt("sira_redpivot2")];
        }
        else
        {
            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);
            // For an unlocked choice, "1" in currentStartStatus restores the one-player button.
            // Any other value restores the two-player button.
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
        // Invoked only after the new index is saved and the colors and panels are applied.
        siraredpivot2();
    }
    /// <summary>
    /// Moves the red pivot color index back with wraparound. A stored 0, or a missing key, becomes
    /// customizeRange - 1, and any other value drops by one.
    /// </summary>
    public void redpivotLeft()
    {
        if (PlayerPrefs.GetInt("sira_redpivot2") == 0)
        {
            PlayerPrefs.SetInt("sira_redpivot2", customizeRange - 1);
        }
        else
        {
            PlayerPrefs.SetInt("sira_redpivot2", PlayerPrefs.GetInt("sira_redpivot2") - 1);
        }
        for (int i = 0; i < tenParcalari_redpivot.Length; i++)
        {
            tenParcalari_redpivot[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redpivot2")];
        }
        for (int i = 0; i < tenParcalari_redpivotReal.Length; i++)
        {
            tenParcalari_redpivotReal[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redpivot2")];
        }
        // The lock state for the new index decides between showing the buy panel and showing a
        // start button.
        if (formalarLockStatusRedPivot[PlayerPrefs.GetInt("sira_redpivot2")])
        {
            _1playerStartButton.SetActive(false);
            _2playersStartButton.SetActive(false);
            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(true);
            BUYCURRENTFORMredguard.SetActive(false);
            // The gold price shown is the one for the newly selected index.
            priceBUYCURRENTFORMredpivot.GetComponent<UILabel>().text = formaFiyatListesiGold[PlayerPrefs.GetInt("sira_redpivot2")];
        }
        else
        {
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
        siraredpivot2();
    }
    /// <summary>
    /// Restores the red pivot color from "sira_redpivot", separate from the "sira_redpivot2" key
    /// stepped by the arrows. The value is used directly as a tenrenkleri index.
    /// </summary>
    public void redpivotStart()
    {
        for (int i = 0; i < tenParcalari_redpivot.Length; i++)
        {
            tenParcalari_redpivot[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redpivot")];
        }
        for (int i = 0; i < tenParcalari_redpivotReal.Length; i++)
        {
            tenParcalari_redpivotReal[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redpivot")];
        }
        siraredpivot();
    }

    /// <summary>
    /// Moves the red guard color index forward, wrapping from customizeRange - 1 to 0. For example,
    /// with customizeRange 3, a stored 2 becomes 0.
    /// </summary>
    public void redguardRight()
    {
        if (PlayerPrefs.GetInt("sira_redguard2") == customizeRange - 1)
        {
            PlayerPrefs.SetInt("sira_redguard2", 0);
        }
        else
        {
            PlayerPrefs.SetInt("sira_redguard2", PlayerPrefs.GetInt("sira_redguard2") + 1);
        }
        // Both red guard part arrays are recolored so the preview and the "Real" figure agree.
        for (int i = 0; i < tenParcalari_redguard.Length; i++)
        {
            tenParcalari_redguard[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redguard2")];
        }
        for (int i = 0; i < tenParcalari_redguardReal.Length; i++)
        {
            tenParcalari_redguardReal[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redguard2")];
        }
        // The lock array for this slot is formalarLockStatusRedGuard. Only the red guard buy panel
        // is turned on when it is true.
        if (formalarLockStatusRedGuard[PlayerPrefs.GetInt("sira_redguard2")])
        {
            _1playerStartButton.SetActive(false);
            _2playersStartButton.SetActive(false);
            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(true);
            // The price text for the red guard buy panel comes from formaFiyatListesiGold at the
            // current index.
            priceBUYCURRENTFORMredguard.GetComponent<UILabel>().text = formaFiyatListesiGold[PlayerPrefs.GetInt("sira_redguard2")];
        }
        else
        {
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
        // Runs after all state changes for this press.
        siraredguard2();
    }
    /// <summary>
    /// Moves the red guard color index back, wrapping from 0 to customizeRange - 1. With
    /// customizeRange 3, the values go 0,2,1,0.
    /// </summary>
    public void redguardLeft()
    {
        if (PlayerPrefs.GetInt("sira_redguard2") == 0)
        {
            PlayerPrefs.SetInt("sira_redguard2", customizeRange - 1);
        }
        else
        {
            PlayerPrefs.SetInt("sira_redguard2", PlayerPrefs.GetInt("sira_redguard2") - 1);
        }
        for (int i = 0; i < tenParcalari_redguard.Length; i++)
        {
            tenParcalari_redguard[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redguard2")];
        }
        for (int i = 0; i < tenParcalari_redguardReal.Length; i++)
        {
            tenParcalari_redguardReal[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redguard2")];
        }
        // Same lock-or-start decision as the other slot handlers, but keyed on the red guard
        // index.
        if (formalarLockStatusRedGuard[PlayerPrefs.GetInt("sira_redguard2")])
        {
            _1playerStartButton.SetActive(false);
            _2playersStartButton.SetActive(false);
            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(true);
            priceBUYCURRENTFORMredguard.GetComponent<UILabel>().text = formaFiyatListesiGold[PlayerPrefs.GetInt("sira_redguard2")];
        }
        else
        {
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
        siraredguard2();
    }
    /// <summary>
    /// Reapplies the red guard color from "sira_redguard" rather than the arrow-controlled
    /// "sira_redguard2". It does not change panels or buttons.
    /// </summary>
    public void redguardStart()
    {
        for (int i = 0; i < tenParcalari_redguard.Length; i++)
        {
            tenParcalari_redguard[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redguard")];
        }
        for (int i = 0; i < tenParcalari_redguardReal.Length; i++)
        {
            tenParcalari_redguardReal[i].gameObject.GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redguard")];
        }
        siraredguard();
    }





    /// <summary>
    /// Moves the red hair index forward, wrapping at hairs.Length rather than customizeRange. With
    /// 6 hairs, 5 becomes 0. hairs_outlines is indexed with the same value, so it must be at least
    /// as long as hairs.
    /// </summary>
    public void redHairChangeRightButton()
    {
        // A missing "red1hair" key reads as 0, so the first press selects index 1.
        if (PlayerPrefs.GetInt("red1hair") == hairs.Length - 1)
        {
            PlayerPrefs.SetInt("red1hair", 0);
        }
        else
        {
            PlayerPrefs.SetInt("red1hair", PlayerPrefs.GetInt("red1hair") + 1);
        }
        // FindWithTag returns null when no active object carries the tag, and the chained call
        // would then throw. Each of these tagged objects must be active when the button is
        // pressed.
        GameObject.FindWithTag("red1Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("red1hair")];
        GameObject.FindWithTag("red1HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("red1hair")];

        // The second red player reads the same "red1hair" key, so both red players always show the
        // same hair.
        GameObject.FindWithTag("red2Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("red1hair")];
        GameObject.FindWithTag("red2HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("red1hair")];

        // The customization preview is found by exact object name rather than by tag. The name
        // must match and the object must be active.
        GameObject.Find("DummyRedHair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("red1hair")];
        GameObject.Find("DummyRedHairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("red1hair")];
    }
    /// <summary>
    /// Moves the red hair index back, wrapping from 0 to hairs.Length - 1. With 6 hairs, 0 becomes
    /// 5 and 3 becomes 2.
    /// </summary>
    public void redHairChangeLeftButton()
    {
        if (PlayerPrefs.GetInt("red1hair") == 0)
        {
            PlayerPrefs.SetInt("red1hair", hairs.Length - 1);
        }
        else
        {
            PlayerPrefs.SetInt("red1hair", PlayerPrefs.GetInt("red1hair") - 1);
        }
        // Each hair sprite is paired with the outline at the same index, so both arrays must stay
        // in matching order.
        GameObject.FindWithTag("red1Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("red1hair")];
        GameObject.FindWithTag("red1HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("red1hair")];

        GameObject.FindWithTag("red2Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("red1hair")];
        GameObject.FindWithTag("red2HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("red1hair")];

        GameObject.Find("DummyRedHair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("red1hair")];
        GameObject.Find("DummyRedHairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("red1hair")];
    }







    /// <summary>
    /// Moves the blue hair index forward, wrapping at hairs.Length. It uses the "blue1hair" key and
    /// the same hairs and hairs_outlines arrays as the red team.
    /// </summary>
    public void blueHairChangeRightButton()
    {
        if (PlayerPrefs.GetInt("blue1hair") == hairs.Length - 1)
        {
            PlayerPrefs.SetInt("blue1hair", 0);
        }
        else
        {
            PlayerPrefs.SetInt("blue1hair", PlayerPrefs.GetInt("blue1hair") + 1);
        }
        GameObject.FindWithTag("blue1Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("blue1hair")];
        GameObject.FindWithTag("blue1HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("blue1hair")];

        // The second blue player shares "blue1hair", so one stored value sets both blue players'
        // hair.
        GameObject.FindWithTag("blue2Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("blue1hair")];
        GameObject.FindWithTag("blue2HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("blue1hair")];

        // The blue preview objects are looked up by name and must exist and be active.
        GameObject.Find("DummyBlueHair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("blue1hair")];
        GameObject.Find("DummyBlueHairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("blue1hair")];
    }
    /// <summary>
    /// Moves the blue hair index back, wrapping from 0 to the last hair.
    /// </summary>
    public void blueHairChangeLeftButton()
    {
        if (PlayerPrefs.GetInt("blue1hair") == 0)
        {
            PlayerPrefs.SetInt("blue1hair", hairs.Length - 1);
        }
        else
        {
            PlayerPrefs.SetInt("blue1hair", PlayerPrefs.GetInt("blue1hair") - 1);
        }
        // The sprite and the outline are applied from the same stored index to keep them aligned.
        GameObject.FindWithTag("blue1Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("blue1hair")];
        GameObject.FindWithTag("blue1HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("blue1hair")];

        GameObject.FindWithTag("blue2Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("blue1hair")];
        GameObject.FindWithTag("blue2HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("blue1hair")];

        GameObject.Find("DummyBlueHair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("blue1hair")];
        GameObject.Find("DummyBlueHairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("blue1hair")];
    }


    /// <summary>
    /// Moves the red shirt index forward, wrapping at shirts.Length. With 4 shirts, 3 becomes 0.
    /// shirts_outlines must have at least as many entries as shirts.
    /// </summary>
    public void redShirtChangeRightButton()
    {
        if (PlayerPrefs.GetInt("red1shirt") == shirts.Length - 1)
        {
            PlayerPrefs.SetInt("red1shirt", 0);
        }
        else
        {
            PlayerPrefs.SetInt("red1shirt", PlayerPrefs.GetInt("red1shirt") + 1);
        }
        GameObject.FindWithTag("red1Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("red1shirt")];
        GameObject.FindWithTag("red1ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("red1shirt")];

        // Both red players draw from the single "red1shirt" key, so their shirts always match.
        GameObject.FindWithTag("red2Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("red1shirt")];
        GameObject.FindWithTag("red2ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("red1shirt")];


        // The red customization preview is updated by name, with the shirt sprite and its outline
        // set from the same index.
        GameObject.Find("REDCustomizeDummy").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("red1shirt")];
        GameObject.Find("REDCustomizeDummyShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("red1shirt")];

    }
    /// <summary>
    /// Moves the red shirt index back, wrapping from 0 to shirts.Length - 1. A missing key reads as
    /// 0 and jumps to the last shirt.
    /// </summary>
    public void redShirtChangeLeftButton()
    {
        if (PlayerPrefs.GetInt("red1shirt") == 0)
        {
            PlayerPrefs.SetInt("red1shirt", shirts.Length - 1);
        }
        else
        {
            PlayerPrefs.SetInt("red1shirt", PlayerPrefs.GetInt("red1shirt") - 1);
        }
        // Each tagged object must be active, since a null result from FindWithTag makes the
        // chained call throw.
        GameObject.FindWithTag("red1Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("red1shirt")];
        GameObject.FindWithTag("red1ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("red1shirt")];

        GameObject.FindWithTag("red2Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("red1shirt")];
        GameObject.FindWithTag("red2ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("red1shirt")];



        GameObject.Find("REDCustomizeDummy").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("red1shirt")];
        GameObject.Find("REDCustomizeDummyShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("red1shirt")];

    }








    /// <summary>
    /// Moves the blue shirt index forward, wrapping at shirts.Length. It uses the "blue1shirt" key
    /// with the same shirt arrays as the red team.
    /// </summary>
    public void blueShirtChangeRightButton()
    {
        if (PlayerPrefs.GetInt("blue1shirt") == shirts.Length - 1)
        {
            PlayerPrefs.SetInt("blue1shirt", 0);
        }
        else
        {
            PlayerPrefs.SetInt("blue1shirt", PlayerPrefs.GetInt("blue1shirt") + 1);
        }
        GameObject.FindWithTag("blue1Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("blue1shirt")];
        GameObject.FindWithTag("blue1ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("blue1shirt")];

        // The second blue player reuses "blue1shirt", so both blue shirts stay identical.
        GameObject.FindWithTag("blue2Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("blue1shirt")];
        GameObject.FindWithTag("blue2ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("blue1shirt")];


        // The blue customization preview and its shirt outline are found by exact name.
        GameObject.Find("BLUECustomizeDummy").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("blue1shirt")];
        GameObject.Find("BLUECustomizeDummyShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("blue1shirt")];

    }
    /// <summary>
    /// Moves the blue shirt index back, wrapping from 0 to shirts.Length - 1. With 4 shirts, 0
    /// becomes 3.
    /// </summary>
    public void blueShirtChangeLeftButton()
    {

        if (PlayerPrefs.GetInt("blue1shirt") == 0)
        {
            PlayerPrefs.SetInt("blue1shirt", shirts.Length - 1);
        }
        else
        {
            PlayerPrefs.SetInt("blue1shirt", PlayerPrefs.GetInt("blue1shirt") - 1);
        }
        // The shirt sprites and outlines are set from the freshly stored index so every blue
        // figure and the preview match.
        GameObject.FindWithTag("blue1Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("blue1shirt")];
        GameObject.FindWithTag("blue1ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("blue1shirt")];

        GameObject.FindWithTag("blue2Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("blue1shirt")];
        GameObject.FindWithTag("blue2ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("blue1shirt")];



        GameObject.Find("BLUECustomizeDummy").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("blue1shirt")];
        GameObject.Find("BLUECustomizeDummyShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("blue1shirt")];

    }
}
