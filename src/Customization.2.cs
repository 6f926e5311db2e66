/*
 * Switches which one of five alternative GameObjects is shown, for four groups named bluepivot,
 * blueguard, redpivot and redguard, and applies a saved choice for the bluepivot group. Each
 * kafaNaktif_ method makes slot N-1 active in a pair of parallel arrays and deactivates the other
 * four, so both arrays of a pair show the same slot. sirabluepivot reads the integer stored under
 * the PlayerPrefs key sira_bluepivot. It uses that integer to tint every sprite in the two
 * tenParcalari_bluepivot arrays from tenrenkleri, to write an "n / customizeRange" counter into a
 * UILabel, and to pick one of the five bluepivot slots in blocks of eight values.
 */
using UnityEngine;
using DG.Tweening;

public partial class Customization : MonoBehaviour {

	 /// <summary>
	 /// Unity calls this every frame while the component is enabled, but the body is empty, so it
	 /// does no per-frame work.
	 /// </summary>
	 void Update () {

	}

	/// <summary>
	/// Shows slot 0 in both kafalar_bluepivot and kafalar_bluepivotReal and hides slots 1 to 4.
	/// Both arrays need at least five non-null elements, or the indexing or the SetActive call
	/// throws partway through. Any elements past index 4 are not touched. The method is public, and
	/// sirabluepivot also calls it for saved values 0 to 7.
	/// </summary>
	public void kafa1aktif_bluepivot () {
		kafalar_bluepivot [0].SetActive (true);
		kafalar_bluepivot [1].SetActive (false);
		kafalar_bluepivot [2].SetActive (false);
		kafalar_bluepivot [3].SetActive (false);
		kafalar_bluepivot [4].SetActive (false);

		// The second array is switched to the same slot right after the first, so the two sets
		// always agree on which of the five is visible.
		kafalar_bluepivotReal [0].SetActive (true);
		kafalar_bluepivotReal [1].SetActive (false);
		kafalar_bluepivotReal [2].SetActive (false);
		kafalar_bluepivotReal [3].SetActive (false);
		kafalar_bluepivotReal [4].SetActive (false);

	}

	/// <summary>
	/// Same one-of-five switch, with slot 1 active in both bluepivot arrays. sirabluepivot selects
	/// this method for saved values 8 to 15.
	/// </summary>
	public void kafa2aktif_bluepivot () {
		kafalar_bluepivot [0].SetActive (false);
		kafalar_bluepivot [1].SetActive (true);
		kafalar_bluepivot [2].SetActive (false);
		kafalar_bluepivot [3].SetActive (false);
		kafalar_bluepivot [4].SetActive (false);

	
		// The mirror array gets the same pattern, keeping the pair in step.
		kafalar_bluepivotReal [0].SetActive (false);
		kafalar_bluepivotReal [1].SetActive (true);
		kafalar_bluepivotReal [2].SetActive (false);
		kafalar_bluepivotReal [3].SetActive (false);
		kafalar_bluepivotReal [4].SetActive (false);

	}
	/// <summary>
	/// Activates slot 2 in both bluepivot arrays. sirabluepivot reaches this method for saved
	/// values 16 to 23.
	/// </summary>
	public void kafa3aktif_bluepivot () {
		kafalar_bluepivot [0].SetActive (false);
		kafalar_bluepivot [1].SetActive (false);
		kafalar_bluepivot [2].SetActive (true);
		kafalar_bluepivot [3].SetActive (false);
		kafalar_bluepivot [4].SetActive (false);

		kafalar_bluepivotReal [0].SetActive (false);
		kafalar_bluepivotReal [1].SetActive (false);
		kafalar_bluepivotReal [2].SetActive (true);
		kafalar_bluepivotReal [3].SetActive (false);
		kafalar_bluepivotReal [4].SetActive (false);

	}
	/// <summary>
	/// Activates slot 3 in both bluepivot arrays. sirabluepivot reaches this method for saved
	/// values 24 to 31.
	/// </summary>
	public void kafa4aktif_bluepivot () {
		kafalar_bluepivot [0].SetActive (false);
		kafalar_bluepivot [1].SetActive (false);
		kafalar_bluepivot [2].SetActive (false);
		kafalar_bluepivot [3].SetActive (true);
		kafalar_bluepivot [4].SetActive (false);

		kafalar_bluepivotReal [0].SetActive (false);
		kafalar_bluepivotReal [1].SetActive (false);
		kafalar_bluepivotReal [2].SetActive (false);
		kafalar_bluepivotReal [3].SetActive (true);
		kafalar_bluepivotReal [4].SetActive (false);

	}
	/// <summary>
	/// Activates slot 4, the last of the five, in both bluepivot arrays. sirabluepivot reaches this
	/// method for saved values 32 to 39.
	/// </summary>
	public void kafa5aktif_bluepivot () {
		kafalar_bluepivot [0].SetActive (false);
		kafalar_bluepivot [1].SetActive (false);
		kafalar_bluepivot [2].SetActive (false);
		kafalar_bluepivot [3].SetActive (false);
		kafalar_bluepivot [4].SetActive (true);

		kafalar_bluepivotReal [0].SetActive (false);
		kafalar_bluepivotReal [1].SetActive (false);
		kafalar_bluepivotReal [2].SetActive (false);
		kafalar_bluepivotReal [3].SetActive (false);
		kafalar_bluepivotReal [4].SetActive (true);

	}

	//BLUE GUARD
	public void kafa1aktif_blueguard () {
		// Slot 0 for the blueguard pair. The pattern matches the bluepivot methods, applied to
		// kafalar_blueguard and kafalar_blueguardReal, and it has the same five-element
		// requirement on both arrays.
		kafalar_blueguard [0].SetActive (true);
		kafalar_blueguard [1].SetActive (false);
		kafalar_blueguard [2].SetActive (false);
		kafalar_blueguard [3].SetActive (false);
		kafalar_blueguard [4].SetActive (false);

		// Keeps kafalar_blueguardReal on the same slot as kafalar_blueguard.
		kafalar_blueguardReal [0].SetActive (true);
		kafalar_blueguardReal [1].SetActive (false);
		kafalar_blueguardReal [2].SetActive (false);
		kafalar_blueguardReal [3].SetActive (false);
		kafalar_blueguardReal [4].SetActive (false);

	}

	/// <summary>
	/// Slot 1 active and the other four hidden, in both blueguard arrays.
	/// </summary>
	public void kafa2aktif_blueguard () {
		kafalar_blueguard [0].SetActive (false);
		kafalar_blueguard [1].SetActive (true);
		kafalar_blueguard [2].SetActive (false);
		kafalar_blueguard [3].SetActive (false);
		kafalar_blueguard [4].SetActive (false);

		kafalar_blueguardReal [0].SetActive (false);
		kafalar_blueguardReal [1].SetActive (true);
		kafalar_blueguardReal [2].SetActive (false);
		kafalar_blueguardReal [3].SetActive (false);
		kafalar_blueguardReal [4].SetActive (false);

	}
	/// <summary>
	/// Slot 2 active and the other four hidden, in both blueguard arrays.
	/// </summary>
	public void kafa3aktif_blueguard () {
		kafalar_blueguard [0].SetActive (false);
		kafalar_blueguard [1].SetActive (false);
		kafalar_blueguard [2].SetActive (true);
		kafalar_blueguard [3].SetActive (false);
		kafalar_blueguard [4].SetActive (false);

		kafalar_blueguardReal [0].SetActive (false);
		kafalar_blueguardReal [1].SetActive (false);
		kafalar_blueguardReal [2].SetActive (true);
		kafalar_blueguardReal [3].SetActive (false);
		kafalar_blueguardReal [4].SetActive (false);

	}
	/// <summary>
	/// Slot 3 active and the other four hidden, in both blueguard arrays.
	/// </summary>
	public void kafa4aktif_blueguard () {
		kafalar_blueguard [0].SetActive (false);
		kafalar_blueguard [1].SetActive (false);
		kafalar_blueguard [2].SetActive (false);
		kafalar_blueguard [3].SetActive (true);
		kafalar_blueguard [4].SetActive (false);

		kafalar_blueguardReal [0].SetActive (false);
		kafalar_blueguardReal [1].SetActive (false);
		kafalar_blueguardReal [2].SetActive (false);
		kafalar_blueguardReal [3].SetActive (true);
		kafalar_blueguardReal [4].SetActive (false);

	}
	/// <summary>
	/// Slot 4 active and the other four hidden, in both blueguard arrays.
	/// </summary>
	public void kafa5aktif_blueguard () {
		kafalar_blueguard [0].SetActive (false);
		kafalar_blueguard [1].SetActive (false);
		kafalar_blueguard [2].SetActive (false);
		kafalar_blueguard [3].SetActive (false);
		kafalar_blueguard [4].SetActive (true);

		kafalar_blueguardReal [0].SetActive (false);
		kafalar_blueguardReal [1].SetActive (false);
		kafalar_blueguardReal [2].SetActive (false);
		kafalar_blueguardReal [3].SetActive (false);
		kafalar_blueguardReal [4].SetActive (true);

	}


	/// <summary>
	/// The redpivot methods have no access modifier, so they are private to Customization and can
	/// only be called from inside the class. This one shows slot 0 in kafalar_redpivot and
	/// kafalar_redpivotReal and hides slots 1 to 4.
	/// </summary>
	void kafa1aktif_redpivot () {
		kafalar_redpivot [0].SetActive (true);
		kafalar_redpivot [1].SetActive (false);
		kafalar_redpivot [2].SetActive (false);
		kafalar_redpivot [3].SetActive (false);
		kafalar_redpivot [4].SetActive (false);

		// The second redpivot array is set to match, so the pair never disagrees.
		kafalar_redpivotReal [0].SetActive (true);
		kafalar_redpivotReal [1].SetActive (false);
		kafalar_redpivotReal [2].SetActive (false);
		kafalar_redpivotReal [3].SetActive (false);
		kafalar_redpivotReal [4].SetActive (false);

	}

	/// <summary>
	/// Slot 1 active and the other four hidden, in both redpivot arrays.
	/// </summary>
	void kafa2aktif_redpivot () {
		kafalar_redpivot [0].SetActive (false);
		kafalar_redpivot [1].SetActive (true);
		kafalar_redpivot [2].SetActive (false);
		kafalar_redpivot [3].SetActive (false);
		kafalar_redpivot [4].SetActive (false);

		kafalar_redpivotReal [0].SetActive (false);
		kafalar_redpivotReal [1].SetActive (true);
		kafalar_redpivotReal [2].SetActive (false);
		kafalar_redpivotReal [3].SetActive (false);
		kafalar_redpivotReal [4].SetActive (false);

	}
	/// <summary>
	/// Slot 2 active and the other four hidden, in both redpivot arrays.
	/// </summary>
	void kafa3aktif_redpivot () {
		kafalar_redpivot [0].SetActive (false);
		kafalar_redpivot [1].SetActive (false);
		kafalar_redpivot [2].SetActive (true);
		kafalar_redpivot [3].SetActive (false);
		kafalar_redpivot [4].SetActive (false);

		kafalar_redpivotReal [0].SetActive (false);
		kafalar_redpivotReal [1].SetActive (false);
		kafalar_redpivotReal [2].SetActive (true);
		kafalar_redpivotReal [3].SetActive (false);
		kafalar_redpivotReal [4].SetActive (false);

	}
	/// <summary>
	/// Slot 3 active and the other four hidden, in both redpivot arrays.
	/// </summary>
	void kafa4aktif_redpivot () {
		kafalar_redpivot [0].SetActive (false);
		kafalar_redpivot [1].SetActive (false);
		kafalar_redpivot [2].SetActive (false);
		kafalar_redpivot [3].SetActive (true);
		kafalar_redpivot [4].SetActive (false);

		kafalar_redpivotReal [0].SetActive (false);
		kafalar_redpivotReal [1].SetActive (false);
		kafalar_redpivotReal [2].SetActive (false);
		kafalar_redpivotReal [3].SetActive (true);
		kafalar_redpivotReal [4].SetActive (false);

	}
	/// <summary>
	/// Slot 4 active and the other four hidden, in both redpivot arrays.
	/// </summary>
	void kafa5aktif_redpivot () {
		kafalar_redpivot [0].SetActive (false);
		kafalar_redpivot [1].SetActive (false);
		kafalar_redpivot [2].SetActive (false);
		kafalar_redpivot [3].SetActive (false);
		kafalar_redpivot [4].SetActive (true);

		kafalar_redpivotReal [0].SetActive (false);
		kafalar_redpivotReal [1].SetActive (false);
		kafalar_redpivotReal [2].SetActive (false);
		kafalar_redpivotReal [3].SetActive (false);
		kafalar_redpivotReal [4].SetActive (true);

	}

	/// <summary>
	/// Private like the redpivot methods. It shows slot 0 in kafalar_redguard and
	/// kafalar_redguardReal and hides the other four, and each array needs at least five elements.
	/// </summary>
	void kafa1aktif_redguard () {
		kafalar_redguard [0].SetActive (true);
		kafalar_redguard [1].SetActive (false);
		kafalar_redguard [2].SetActive (false);
		kafalar_redguard [3].SetActive (false);
		kafalar_redguard [4].SetActive (false);

		// Mirrors the slot choice into kafalar_redguardReal.
		kafalar_redguardReal [0].SetActive (true);
		kafalar_redguardReal [1].SetActive (false);
		kafalar_redguardReal [2].SetActive (false);
		kafalar_redguardReal [3].SetActive (false);
		kafalar_redguardReal [4].SetActive (false);

	}

	/// <summary>
	/// Slot 1 active and the other four hidden, in both redguard arrays.
	/// </summary>
	void kafa2aktif_redguard () {
		kafalar_redguard [0].SetActive (false);
		kafalar_redguard [1].SetActive (true);
		kafalar_redguard [2].SetActive (false);
		kafalar_redguard [3].SetActive (false);
		kafalar_redguard [4].SetActive (false);

		kafalar_redguardReal [0].SetActive (false);
		kafalar_redguardReal [1].SetActive (true);
		kafalar_redguardReal [2].SetActive (false);
		kafalar_redguardReal [3].SetActive (false);
		kafalar_redguardReal [4].SetActive (false);

	}
	/// <summary>
	/// Slot 2 active and the other four hidden, in both redguard arrays.
	/// </summary>
	void kafa3aktif_redguard () {
		kafalar_redguard [0].SetActive (false);
		kafalar_redguard [1].SetActive (false);
		kafalar_redguard [2].SetActive (true);
		kafalar_redguard [3].SetActive (false);
		kafalar_redguard [4].SetActive (false);

		kafalar_redguardReal [0].SetActive (false);
		kafalar_redguardReal [1].SetActive (false);
		kafalar_redguardReal [2].SetActive (true);
		kafalar_redguardReal [3].SetActive (false);
		kafalar_redguardReal [4].SetActive (false);

	}
	/// <summary>
	/// Slot 3 active and the other four hidden, in both redguard arrays.
	/// </summary>
	void kafa4aktif_redguard () {
		kafalar_redguard [0].SetActive (false);
		kafalar_redguard [1].SetActive (false);
		kafalar_redguard [2].SetActive (false);
		kafalar_redguard [3].SetActive (true);
		kafalar_redguard [4].SetActive (false);

		kafalar_redguardReal [0].SetActive (false);
		kafalar_redguardReal [1].SetActive (false);
		kafalar_redguardReal [2].SetActive (false);
		kafalar_redguardReal [3].SetActive (true);
		kafalar_redguardReal [4].SetActive (false);

	}
	/// <summary>
	/// Slot 4 active and the other four hidden, in both redguard arrays.
	/// </summary>
	void kafa5aktif_redguard () {
		kafalar_redguard [0].SetActive (false);
		kafalar_redguard [1].SetActive (false);
		kafalar_redguard [2].SetActive (false);
		kafalar_redguard [3].SetActive (false);
		kafalar_redguard [4].SetActive (true);

		kafalar_redguardReal [0].SetActive (false);
		kafalar_redguardReal [1].SetActive (false);
		kafalar_redguardReal [2].SetActive (false);
		kafalar_redguardReal [3].SetActive (false);
		kafalar_redguardReal [4].SetActive (true);

	}

	/// <summary>
	/// Applies the stored bluepivot value in three steps: tint, then counter text, then slot.
	/// PlayerPrefs.GetInt returns 0 when the key has never been saved, so a first run gets
	/// tenrenkleri[0], a counter starting at "1 / ", and slot 0.
	/// </summary>
	void sirabluepivot () {
		for (int i = 0; i < tenParcalari_bluepivot.Length; i++)
		{
			// The stored value indexes tenrenkleri directly, so it must be a valid index there. A
			// negative or too-large value throws here, before the label or any slot is changed.
			// Each part also needs a SpriteRenderer, or GetComponent returns null and setting
			// color throws. Every part gets the same colour: a stored 19 paints them all with
			// tenrenkleri[19].
			tenParcalari_bluepivot[i].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_bluepivot")];
		}
		for (int i = 0; i < tenParcalari_bluepivotReal.Length; i++)
		{
			// The second part array is tinted with the same colour, so both sets of parts match.
			tenParcalari_bluepivotReal[i].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_bluepivot")];
		}



		// Values 0 to 39 map to a slot in runs of eight, which works out to method number = value
		// / 8 + 1 with integer division. A value outside 0 to 39 matches no branch, so the label
		// and visible slot stay as they were even though the colour was already applied.
		if (PlayerPrefs.GetInt ("sira_bluepivot") == 0) {
			// Every branch writes the same text: the value counted from one, then " / ", then
			// customizeRange. A stored 0 gives text beginning "1 / ".
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			// All of 0 to 7 land on slot 0, because 7 / 8 + 1 = 1.
			this.kafa1aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 1) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa1aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 2) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa1aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 3) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa1aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 4) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa1aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 5) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa1aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 6) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa1aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 7) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa1aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 8) {
			// 8 starts the second block of eight. 8 / 8 + 1 = 2, so kafa2aktif_bluepivot runs, and
			// the label starts "9 / ".
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa2aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 9) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa2aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 10) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa2aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 11) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa2aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 12) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa2aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 13) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa2aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 14) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa2aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 15) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa2aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 16) {
			// 16 starts the third block. 16 / 8 + 1 = 3, so slot 2 becomes active, and the label
			// starts "17 / ".
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa3aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 17) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa3aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 18) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa3aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 19) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa3aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 20) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa3aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 21) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa3aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 22) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa3aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 23) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa3aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 24) {
			// 24 starts the fourth block. 24 / 8 + 1 = 4, so slot 3 becomes active, and the label
			// starts "25 / ".
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa4aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 25) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa4aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 26) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa4aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 27) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa4aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 28) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa4aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 29) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa4aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 30) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa4aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 31) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa4aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 32) {
			// 32 starts the fifth and last block. 32 / 8 + 1 = 5, so slot 4 becomes active, and
			// the label starts "33 / ".
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa5aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 33) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa5aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 34) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa5aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 35) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa5aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 36) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa5aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 37) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa5aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 38) {
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa5aktif_bluepivot();

		} else if (PlayerPrefs.GetInt ("sira_bluepivot") == 39) {
			// 39 is the highest value that has a branch. 39 / 8 + 1 = 5 keeps slot 4, and the
			// label reads "40 / " followed by customizeRange. A stored 40 or more still takes its
			// colour from tenrenkleri if that index exists, but leaves the counter text and the
			// active slot as they were.
			bluepivot_Counterform.GetComponent<UILabel> ().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + customizeRange.ToString();
			this.kafa5aktif_bluepivot();

		} 
	}
}
