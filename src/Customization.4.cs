/*
 * Shows the stored customisation choice for two characters, blueguard and redpivot. Each method
 * reads a zero-based index from PlayerPrefs, writes it into a UILabel as a one-based counter of
 * the form "n / customizeRange", and calls one of five kafa…aktif methods. The method is picked by
 * which band of eight the index falls in: 0–7, 8–15, 16–23, 24–31 or 32–39. siraredpivot first
 * tints two arrays of sprite parts with the tenrenkleri entry at that same index. Neither method
 * writes PlayerPrefs, so the index must be saved under its key before the call for the display to
 * follow a new choice.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public partial class Customization : MonoBehaviour
{
    /// <summary>
    /// Syncs the blueguard counter label and the active kafa method with the index stored under
    /// "sira_blueguard2". The index maps to kafa(index / 8 + 1) by integer division; for example,
    /// 29 / 8 = 3 gives kafa4aktif_blueguard. An index below 0 or above 39 matches no branch, so
    /// the label keeps its old text and no kafa method runs.
    /// </summary>
    void sirablueguard2()
    {//sira 0dayýz

        // PlayerPrefs.GetInt returns 0 when the key has never been saved, so a fresh install lands
        // in this first branch and shows the first choice.
        if (PlayerPrefs.GetInt("sira_blueguard2") == 0)
        {
            // The stored value is zero-based but the label is one-based. Index 0 is shown as "1 /
            // " followed by customizeRange, concatenated as text.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            // Every index from 0 through 7 shares this kafa1aktif_blueguard call; only the counter
            // text differs between those branches.
            kafa1aktif_blueguard();

        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 1)
        {
            // The key is read again for each condition and for the label. Nothing in this method
            // writes it, so every read sees the same value.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa1aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 2)
        {
            // Same label format as above: index 2 is shown as "3 / " and customizeRange.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa1aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 3)
        {
            // Index 3 gives "4 / …" and still falls in the first band of eight.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa1aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 4)
        {
            // Index 4 gives "5 / …"; the kafa call is unchanged from index 0.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa1aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 5)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa1aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 6)
        {
            // Index 6 gives "7 / …", still using kafa1aktif_blueguard.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa1aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 7)
        {
            // Index 7 is the last value that selects kafa1aktif_blueguard; 7 / 8 = 0, so the band
            // is the first.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa1aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 8)
        {
            // Boundary of the second band: index 8 shows "9 / …", and 8 / 8 = 1 switches the call
            // to kafa2aktif_blueguard.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            // kafa2aktif_blueguard serves indices 8 through 15.
            kafa2aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 9)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa2aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 10)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa2aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 11)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa2aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 12)
        {
            // Index 12 gives "13 / …", within the 8–15 band.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa2aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 13)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa2aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 14)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa2aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 15)
        {
            // Index 15 is the last value for kafa2aktif_blueguard; 15 / 8 = 1.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa2aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 16)
        {
            // Third band starts here: index 16 shows "17 / …", and 16 / 8 = 2 selects
            // kafa3aktif_blueguard.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            // kafa3aktif_blueguard covers indices 16 through 23.
            kafa3aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 17)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa3aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 18)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa3aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 19)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa3aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 20)
        {
            // Index 20 gives "21 / …", middle of the third band.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa3aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 21)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa3aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 22)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa3aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 23)
        {
            // Index 23 closes the third band (23 / 8 = 2).
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa3aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 24)
        {
            // Fourth band begins: index 24 shows "25 / …", and 24 / 8 = 3 selects
            // kafa4aktif_blueguard.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            // kafa4aktif_blueguard handles indices 24 through 31.
            kafa4aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 25)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa4aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 26)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa4aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 27)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa4aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 28)
        {
            // Index 28 gives "29 / …", still the fourth band.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa4aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 29)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa4aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 30)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa4aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 31)
        {
            // Index 31 is the final value mapped to kafa4aktif_blueguard (31 / 8 = 3).
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa4aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 32)
        {
            // Fifth and last band: index 32 shows "33 / …", and 32 / 8 = 4 selects
            // kafa5aktif_blueguard.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            // kafa5aktif_blueguard is used for indices 32 through 39.
            kafa5aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 33)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa5aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 34)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa5aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 35)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa5aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 36)
        {
            // Index 36 gives "37 / …", inside the last band.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa5aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 37)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa5aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 38)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa5aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 39)
        {
            // Index 39 is the highest value handled; it shows "40 / …". Any larger stored value
            // falls through every branch, so the label and kafa state are left as they were.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1) + " / " + customizeRange;
            kafa5aktif_blueguard();
        }
    }

    /// <summary>
    /// Applies the redpivot choice stored under "sira_redpivot" in two steps. First, both redpivot
    /// sprite arrays are tinted with the tenrenkleri entry at that index. Then the counter label
    /// and kafa method are chosen with the same bands of eight as sirablueguard2. The colour step
    /// runs before any branch is tested.
    /// </summary>
    void siraredpivot()
    { //sira 0dayýz
        // Tints every element of tenParcalari_redpivot. Each element must carry a SpriteRenderer,
        // since GetComponent is dereferenced directly.
        for (int i = 0; i < tenParcalari_redpivot.Length; i++)
        {
            // The stored index is used directly as an array index into tenrenkleri. A value
            // outside that array throws IndexOutOfRangeException here, so the label and kafa steps
            // below are never reached.
            tenParcalari_redpivot[i].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redpivot")];
        }
        // The second array, tenParcalari_redpivotReal, gets the same colour, so both sets of parts
        // always show matching tints after this method.
        for (int i = 0; i < tenParcalari_redpivotReal.Length; i++)
        {
            // Uses the same tenrenkleri lookup as the first loop. Because nothing writes the key
            // in between, the colour is identical.
            tenParcalari_redpivotReal[i].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redpivot")];
        }



        // From here on the logic mirrors sirablueguard2. An unsaved key reads as 0, which shows "1
        // / …" and selects kafa1aktif_redpivot.
        if (PlayerPrefs.GetInt("sira_redpivot") == 0)
        {
            // The one-based counter: stored 0 is shown as "1 / " followed by customizeRange.
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            // kafa1aktif_redpivot serves indices 0 through 7.
            kafa1aktif_redpivot();

        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 1)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa1aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 2)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa1aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 3)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa1aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 4)
        {
            // Index 4 gives "5 / …", first band.
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa1aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 5)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa1aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 6)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa1aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 7)
        {
            // Index 7 is the last one for kafa1aktif_redpivot (7 / 8 = 0).
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa1aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 8)
        {
            // Index 8 opens the second band: the label shows "9 / …", and 8 / 8 = 1 selects
            // kafa2aktif_redpivot.
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            // kafa2aktif_redpivot covers indices 8 through 15.
            kafa2aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 9)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa2aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 10)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa2aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 11)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa2aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 12)
        {
            // Index 12 gives "13 / …".
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa2aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 13)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa2aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 14)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa2aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 15)
        {
            // Index 15 closes the second band.
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa2aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 16)
        {
            // Index 16 starts the third band: "17 / …", with 16 / 8 = 2 giving
            // kafa3aktif_redpivot.
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            // kafa3aktif_redpivot covers indices 16 through 23.
            kafa3aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 17)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa3aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 18)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa3aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 19)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa3aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 20)
        {
            // Index 20 gives "21 / …".
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa3aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 21)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa3aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 22)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa3aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 23)
        {
            // Index 23 is the last value for kafa3aktif_redpivot.
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa3aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 24)
        {
            // Index 24 begins the fourth band: "25 / …", with 24 / 8 = 3 selecting
            // kafa4aktif_redpivot.
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            // kafa4aktif_redpivot handles indices 24 through 31.
            kafa4aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 25)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa4aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 26)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa4aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 27)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa4aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 28)
        {
            // Index 28 gives "29 / …".
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa4aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 29)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa4aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 30)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa4aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 31)
        {
            // Index 31 is the final value in the fourth band.
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa4aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 32)
        {
            // Index 32 starts the fifth band: "33 / …", with 32 / 8 = 4 selecting
            // kafa5aktif_redpivot.
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            // kafa5aktif_redpivot is used for indices 32 through 39.
            kafa5aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 33)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa5aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 34)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa5aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 35)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa5aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 36)
        {
            // Index 36 gives "37 / …".
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa5aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 37)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa5aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 38)
        {
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa5aktif_redpivot();
        }
        else if (PlayerPrefs.GetInt("sira_redpivot") == 39)
        {
            // Index 39 is the highest handled and shows "40 / …". A larger value that still fits
            // tenrenkleri gets tinted above but leaves the label and kafa state unchanged.
            redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot") + 1) + " / " + customizeRange;
            kafa5aktif_redpivot();
        }
    }
}
