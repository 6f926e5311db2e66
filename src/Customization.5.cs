/*
 * Applies saved selection indexes, read from PlayerPrefs under the keys "sira_redguard" and
 * "sira_redpivot2", to objects in the scene. For the redguard index, the value first picks a color
 * from tenrenkleri and paints it onto every SpriteRenderer in two object arrays. For both indexes,
 * the value is then shown as a one-based "position / customizeRange" counter in a UILabel, and one
 * of five kafa activation methods is called. The index picks the activation method in fixed bands
 * of eight: 0–7 the first, 8–15 the second, 16–23 the third, 24–31 the fourth and 32–39 the fifth.
 * Neither method writes to PlayerPrefs, so whatever changes a stored index must save it before
 * calling the matching method.
 */
using UnityEngine;

public partial class Customization : MonoBehaviour {

    /// <summary>
    /// Reads "sira_redguard" again for every use instead of holding it in a local. Nothing in this
    /// method writes that key, so every read gets the same value. If the key was never saved,
    /// PlayerPrefs.GetInt returns 0, so a first run applies tenrenkleri[0], shows "1 /
    /// customizeRange" and calls kafa1aktif_redguard. The two color loops run before the branch
    /// chain, so coloring happens even when the index later matches no branch.
    /// </summary>
    private void siraredguard() {
        // Looks up the SpriteRenderer on each element on every call. An empty array just skips
        // this loop. The stored index is used directly as the subscript into tenrenkleri, so it
        // must lie between 0 and tenrenkleri.Length - 1. Otherwise the lookup throws
        // IndexOutOfRangeException, and the counter and activation steps further down are never
        // reached.
        for (int i = 0; i < tenParcalari_redguard.Length; i++) {
            // Every element receives the same color, the one at the stored index. Because
            // UnityEngine.Color is a struct, each renderer gets its own copy, so a later change to
            // an entry of tenrenkleri does not repaint sprites already colored here. They only
            // change when this method runs again.
            tenParcalari_redguard [i].GetComponent<SpriteRenderer> ().color = tenrenkleri [PlayerPrefs.GetInt("sira_redguard")];
        }
        // The second array is painted with the identical tenrenkleri entry, so both sets of parts
        // always end up the same color. Neither loop reads anything the other writes, so their
        // order does not change the result. The same subscript range rule applies here too.
        for (int i = 0; i < tenParcalari_redguardReal.Length; i++) {
            // Repeats the color lookup per element rather than reusing the value fetched in the
            // first loop. Since the stored index does not change during the method, both arrays
            // still get the same color.
            tenParcalari_redguardReal [i].GetComponent<SpriteRenderer> ().color = tenrenkleri [PlayerPrefs.GetInt("sira_redguard")];
        }

        // Every branch writes the same counter text and differs only in which activation method it
        // calls, so the effect is index + 1 as text plus the band-of-eight choice. Example: a
        // stored 10 shows "11 / customizeRange", and because 10 lies in 8–15 it calls
        // kafa2aktif_redguard. A stored 39 shows "40 / customizeRange" and calls
        // kafa5aktif_redguard. A value outside 0–39 matches no branch: the label keeps whatever
        // text it had, and no activation method runs. customizeRange only appears as the
        // right-hand number, so the bands stay fixed at forty values whatever customizeRange
        // holds.
        if (PlayerPrefs.GetInt ("sira_redguard") == 0) {redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); 	kafa1aktif_redguard ();}
        else if (PlayerPrefs.GetInt ("sira_redguard") == 1) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa1aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 2) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa1aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 3) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa1aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 4) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa1aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 5) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa1aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 6) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa1aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 7) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa1aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 8) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa2aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 9) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa2aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 10) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa2aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 11) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa2aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 12) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa2aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 13) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa2aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 14) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa2aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 15) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa2aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 16) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa3aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 17) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa3aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 18) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa3aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 19) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa3aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 20) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa3aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 21) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa3aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 22) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa3aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 23) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa3aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 24) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa4aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 25) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa4aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 26) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa4aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 27) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa4aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 28) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa4aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 29) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa4aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 30) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa4aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 31) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa4aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 32) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa5aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 33) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa5aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 34) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa5aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 35) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa5aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 36) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa5aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 37) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa5aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 38) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa5aktif_redguard (); }
        else if (PlayerPrefs.GetInt ("sira_redguard") == 39) { 	redguard_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redguard") + 1).ToString () + " / " + customizeRange.ToString (); kafa5aktif_redguard (); }
    }
    /// <summary>
    /// Does the same counter-and-activation mapping as siraredguard, but for the "sira_redpivot2"
    /// key. It touches no colors, writes to redpivot_Counterform and calls the _redpivot activation
    /// methods. A missing key reads as 0, giving "1 / customizeRange" and a call to
    /// kafa1aktif_redpivot. There is no array lookup here, so an out-of-range index cannot throw;
    /// it simply leaves the label and the active kafa state as they were.
    /// </summary>
    private void siraredpivot2() {
        // The bands match the redguard chain exactly: 0–7 first, 8–15 second, 16–23 third, 24–31
        // fourth, 32–39 fifth. Example: a stored 24 shows "25 / customizeRange" and calls
        // kafa4aktif_redpivot, while a stored 23 shows "24 / customizeRange" and calls
        // kafa3aktif_redpivot. A negative value or one of 40 or more matches no branch, so nothing
        // here changes.
        if (PlayerPrefs.GetInt ("sira_redpivot2") == 0) { redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa1aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 1) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa1aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 2) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa1aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 3) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa1aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 4) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa1aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 5) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa1aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 6) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa1aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 7) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa1aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 8) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa2aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 9) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa2aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 10) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa2aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 11) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa2aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 12) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa2aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 13) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa2aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 14) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa2aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 15) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa2aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 16) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa3aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 17) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa3aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 18) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa3aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 19) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa3aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 20) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa3aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 21) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa3aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 22) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa3aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 23) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa3aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 24) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa4aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 25) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa4aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 26) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa4aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 27) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa4aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 28) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa4aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 29) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa4aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 30) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa4aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 31) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa4aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 32) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa5aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 33) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa5aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 34) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa5aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 35) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa5aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 36) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa5aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 37) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa5aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 38) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa5aktif_redpivot (); }
        else if (PlayerPrefs.GetInt ("sira_redpivot2") == 39) { 	redpivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt ("sira_redpivot2") + 1).ToString () + " / " + customizeRange.ToString (); kafa5aktif_redpivot (); }
    }
}
