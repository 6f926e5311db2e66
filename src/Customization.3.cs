/*
 * Restores two saved customization choices from PlayerPrefs into the scene. sirablueguard reads
 * the integer under "sira_blueguard" and uses it to pick a color from tenrenkleri for every part
 * in two SpriteRenderer arrays. It then writes a one-based "n / customizeRange" counter and calls
 * one of five kafaNaktif_blueguard methods, chosen by which block of eight the value falls in.
 * sirabluepivot2 applies the same counter and block selection to "sira_bluepivot2" and the
 * bluepivot methods, with no recoloring. Both methods re-read PlayerPrefs on every comparison, so
 * the caller must store the new value before calling them.
 */
using UnityEngine;

public partial class Customization : MonoBehaviour
{
    /// <summary>
    /// Applies the stored blueguard choice. The value read from "sira_blueguard" is both a color
    /// index and a position in a 0..39 sequence. A missing key reads as 0 through
    /// PlayerPrefs.GetInt, which selects the first color, shows "1 / ..." and activates
    /// kafa1aktif_blueguard. The color step runs before any range check, so the stored value must
    /// be a valid index into tenrenkleri, or the array access throws before the label or head is
    /// updated.
    /// </summary>
    void sirablueguard()
    {
        // Each element of tenParcalari_blueguard must carry a SpriteRenderer. GetComponent returns
        // null otherwise, and the color assignment then throws, which stops this loop and
        // everything after it.
        for (int i = 0; i < tenParcalari_blueguard.Length; i++)
        {
          // The index into tenrenkleri is the raw stored value, so colors line up one-to-one with
          // positions. For example, stored 5 uses tenrenkleri[5] even though 5 falls in the kafa1
          // block below.
          tenParcalari_blueguard[i].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_blueguard")];
        }
		// The same color goes onto the second array, so both sets of parts stay matched. The two
		// loops share only the PlayerPrefs value, read again for each element, and not a cached
		// Color.
		for (int i = 0; i < tenParcalari_blueguardReal.Length; i++)
        {
          tenParcalari_blueguardReal[i].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_blueguard")];
        }
		// The chain maps the stored value onto head variants in blocks of eight: 0..7 call
		// kafa1aktif_blueguard, 8..15 kafa2, 16..23 kafa3, 24..31 kafa4 and 32..39 kafa5. Every
		// branch writes the same label text, so only the head call differs between blocks. A value
		// below 0 or above 39 matches no branch: the label and head keep whatever they showed
		// before, while the color from the loops above is still applied.
		if (PlayerPrefs.GetInt("sira_blueguard") == 0)
        {
            // The stored value is zero-based and the label is one-based, so stored 0 shows "1 / "
            // followed by customizeRange, and stored 7 shows "8 / ...". The denominator comes from
            // the customizeRange field, not from the 40 values this chain handles.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			// The head method runs after the label write, so if it throws, the counter already
			// shows the new position.
			kafa1aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 1)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa1aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 2)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa1aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 3)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa1aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 4)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa1aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 5)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa1aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 6)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa1aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 7)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			// Stored 7 is the last kafa1 value and shows "8 / ..."; from the next branch on, a
			// different head is activated.
			kafa1aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 8)
        {
            // The second block starts here. For stored 8 the label reads "9 / ...", and
            // kafa2aktif_blueguard replaces the kafa1 head used for 0..7.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa2aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 9)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa2aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 10)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa2aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 11)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa2aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 12)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa2aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 13)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa2aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 14)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa2aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 15)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa2aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 16)
        {
            // Third block, 16..23. Worked example: stored 19 fails every test up to 19, shows "20
            // / ..." and calls kafa3aktif_blueguard. The block number equals 19 / 8 + 1 = 3 in
            // integer division.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa3aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 17)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa3aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 18)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa3aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 19)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa3aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 20)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa3aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 21)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa3aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 22)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa3aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 23)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa3aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 24)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			// Fourth block, 24..31, which selects kafa4aktif_blueguard; stored 24 shows "25 / ..."
			// and stored 31 shows "32 / ...".
			kafa4aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 25)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa4aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 26)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa4aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 27)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa4aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 28)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa4aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 29)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa4aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 30)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa4aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 31)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa4aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 32)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			// Final block, 32..39, which selects kafa5aktif_blueguard; stored 32 shows "33 / ...".
			kafa5aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 33)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa5aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 34)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa5aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 35)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa5aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 36)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa5aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 37)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa5aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 38)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			kafa5aktif_blueguard();	
        }
		else if (PlayerPrefs.GetInt("sira_blueguard") == 39)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + customizeRange.ToString();
			// Stored 39 is the highest value handled and shows "40 / ...". A stored 40 would still
			// color the parts, provided tenrenkleri is long enough, but would change neither the
			// label nor the head.
			kafa5aktif_blueguard();	
        }
    }
	
	/// <summary>
	/// Applies the stored bluepivot choice from the key "sira_bluepivot2" with the same block
	/// mapping as sirablueguard, but without touching any sprite colors. It therefore never indexes
	/// tenrenkleri and has no color-array precondition. A missing key reads as 0, which selects the
	/// first position and kafa1aktif_bluepivot. Values outside 0..39 leave bluepivot_Counterform
	/// and the head unchanged.
	/// </summary>
	void sirabluepivot2()
	{
		// This chain uses the same blocks of eight as the blueguard chain: 0..7
		// kafa1aktif_bluepivot, 8..15 kafa2, 16..23 kafa3, 24..31 kafa4, 32..39 kafa5. The counter
		// text is identical in every branch.
		if (PlayerPrefs.GetInt("sira_bluepivot2") == 0)
        {
            // bluepivot_Counterform must have a UILabel component. The label shows the stored
            // value plus one over customizeRange, so stored 3 gives "4 / ...".
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			// Only the kafa method differs between blocks. Calling this method again with the same
			// stored value re-runs the same kafa method and rewrites the same text.
			kafa1aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 1)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa1aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 2)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa1aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 3)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa1aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 4)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa1aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 5)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa1aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 6)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa1aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 7)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa1aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 8)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			// Second block, 8..15: kafa2aktif_bluepivot. Stored 15 is the last value here and
			// shows "16 / ...".
			kafa2aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 9)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa2aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 10)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa2aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 11)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa2aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 12)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa2aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 13)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa2aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 14)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa2aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 15)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa2aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 16)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			// Third block, 16..23: kafa3aktif_bluepivot. Stored 20 shows "21 / ..." and belongs
			// here because 20 / 8 + 1 = 3.
			kafa3aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 17)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa3aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 18)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa3aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 19)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa3aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 20)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa3aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 21)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa3aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 22)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa3aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 23)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa3aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 24)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			// Fourth block, 24..31: kafa4aktif_bluepivot. Stored 24 shows "25 / ...".
			kafa4aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 25)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa4aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 26)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa4aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 27)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa4aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 28)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa4aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 29)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa4aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 30)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa4aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 31)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa4aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 32)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			// Last block, 32..39: kafa5aktif_bluepivot. Stored 32 shows "33 / ...".
			kafa5aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 33)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa5aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 34)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa5aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 35)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa5aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 36)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa5aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 37)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa5aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 38)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa5aktif_bluepivot();	
        }
		else if (PlayerPrefs.GetInt("sira_bluepivot2") == 39)
        {
            // Stored 39 is the last handled position and shows "40 / ...". Nothing past it
            // matches, so larger values leave the display as it was.
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
			kafa5aktif_bluepivot();	
        }
		
    }
}
