/*
 * Applies saved outfit choices to both players of each team and to that team's customize dummy,
 * and slides the match settings and team customize panels in and out. The hair, shirt and shoes
 * indices are stored in PlayerPrefs with one key per team and part, so both players of a team
 * share one choice and it survives restarts. The shoe buttons step the stored index with
 * wrap-around, then repaint every shoe renderer from it. StartOutfitControl repaints all parts
 * from the stored keys. Each panel method sets its matching flag on MainScript, then starts
 * 0.35-second alpha and position tweens.
 */
using UnityEngine;

public partial class Customization : MonoBehaviour {

	/// <summary>
	/// Steps red shoes forward with wrap-around: with four sprites, index 3 goes to 0, and any
	/// other index goes up by one. A key that has never been set reads as 0, so the first press
	/// gives 1.
	/// </summary>
	public void redShoesChangeRightButton(){
		if(PlayerPrefs.GetInt("red1shoes")==shoes.Length-1)
			PlayerPrefs.SetInt("red1shoes",0);
		else
			PlayerPrefs.SetInt("red1shoes",PlayerPrefs.GetInt("red1shoes")+1);

		// The red2 renderers read the same red1shoes key, so both red players always wear the same
		// shoes. Every lookup must find its object. If one is missing, the method stops with a
		// null reference after the new index is already saved and only some renderers are updated.
		GameObject.FindWithTag("red1Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
		GameObject.FindWithTag("red1Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];

		GameObject.FindWithTag("red2Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
		GameObject.FindWithTag("red2Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];

		// The dummy objects are found by name rather than by tag, so renaming them in the scene
		// breaks these lines.
		GameObject.Find("REDCustomizeDummyShoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
		GameObject.Find("REDCustomizeDummyShoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
	}

	/// <summary>
	/// Steps red shoes backward with wrap-around: from 0 it goes to shoes.Length - 1 (3 with four
	/// sprites), and any other index goes down by one.
	/// </summary>
	public void redShoesChangeLeftButton(){
		if(PlayerPrefs.GetInt("red1shoes")==0)
			PlayerPrefs.SetInt("red1shoes",shoes.Length-1);
		else
			PlayerPrefs.SetInt("red1shoes",PlayerPrefs.GetInt("red1shoes")-1);

		GameObject.FindWithTag("red1Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
		GameObject.FindWithTag("red1Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
		GameObject.FindWithTag("red2Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
		GameObject.FindWithTag("red2Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];

		GameObject.Find("REDCustomizeDummyShoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
		GameObject.Find("REDCustomizeDummyShoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
	}


	/// <summary>
	/// Same steps as redShoesChangeRightButton, using the blue team's blue1shoes key, tags and
	/// dummy.
	/// </summary>
	public void blueShoesChangeRightButton(){
		if(PlayerPrefs.GetInt("blue1shoes")==shoes.Length-1)
			PlayerPrefs.SetInt("blue1shoes",0);
		else
			PlayerPrefs.SetInt("blue1shoes",PlayerPrefs.GetInt("blue1shoes")+1);
		
		GameObject.FindWithTag("blue1Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
		GameObject.FindWithTag("blue1Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
		GameObject.FindWithTag("blue2Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
		GameObject.FindWithTag("blue2Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];

		GameObject.Find("BLUECustomizeDummyShoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
		GameObject.Find("BLUECustomizeDummyShoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
	}
	
	/// <summary>
	/// Mirror of redShoesChangeLeftButton for the blue key and objects.
	/// </summary>
	public void blueShoesChangeLeftButton(){
		if(PlayerPrefs.GetInt("blue1shoes")==0)
			PlayerPrefs.SetInt("blue1shoes",shoes.Length-1);
		else
			PlayerPrefs.SetInt("blue1shoes",PlayerPrefs.GetInt("blue1shoes")-1);
		
		GameObject.FindWithTag("blue1Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
		GameObject.FindWithTag("blue1Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
		GameObject.FindWithTag("blue2Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
		GameObject.FindWithTag("blue2Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];

		GameObject.Find("BLUECustomizeDummyShoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
		GameObject.Find("BLUECustomizeDummyShoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
	}

	/// <summary>
	/// Sets MainScript.matchSettingsEnable, then fades MatchSettingsPanel to full opacity over 0.35
	/// seconds with the ease-in curve.
	/// </summary>
	public void MatchSettingsPanelPanelIn(){
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().matchSettingsEnable=true;
		TweenAlpha.Begin(MatchSettingsPanel,0.35f,1);
		// The curve is assigned to the tweener that Begin returns, so it shapes this tween.
		TweenPosition TP = TweenPosition.Begin(MatchSettingsPanel,0.35f,new Vector3(0,24.00032f,0));
		TP.animationCurve=easeCurveIn;
	}
	/// <summary>
	/// Out moves the panel to the same position as In, so the panel disappears only by fading to
	/// zero alpha, here with the ease-out curve.
	/// </summary>
	public void MatchSettingsPanelPanelOut(){
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().matchSettingsEnable=false;
		TweenAlpha.Begin(MatchSettingsPanel,0.35f,0);
		TweenPosition TP = TweenPosition.Begin(MatchSettingsPanel,0.35f,new Vector3(0,24.00032f,0));
		TP.animationCurve=easeCurveOut;
	}



	/// <summary>
	/// The red panel is looked up by name on every call. In moves it to y 10 at full alpha, and Out
	/// sends it to y 1200 at zero alpha, both over 0.35 seconds.
	/// </summary>
	public void RedCustomPanelIn(){
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().redCostimizeEnable=true;
		TweenAlpha.Begin(GameObject.Find("RedCustomizePanel").gameObject,0.35f,1);
		TweenPosition TP = TweenPosition.Begin(GameObject.Find("RedCustomizePanel"),0.35f,new Vector3(0,10,0));
		TP.animationCurve=easeCurveIn;
	}
	public void RedCustomPanelOut(){
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().redCostimizeEnable=false;
		TweenAlpha.Begin(GameObject.Find("RedCustomizePanel").gameObject,0.35f,0);
		TweenPosition TP = TweenPosition.Begin(GameObject.Find("RedCustomizePanel"),0.35f,new Vector3(0,1200,0));
		TP.animationCurve=easeCurveOut;
	}

	/// <summary>
	/// Blue counterpart of RedCustomPanelIn: sets blueCostimizeEnable and moves BlueCustomizePanel
	/// to y 10.
	/// </summary>
	public void BlueCustomPanelIn(){
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().blueCostimizeEnable=true;
		TweenAlpha.Begin(GameObject.Find("BlueCustomizePanel").gameObject,0.35f,1);
		TweenPosition TP = TweenPosition.Begin(GameObject.Find("BlueCustomizePanel"),0.35f,new Vector3(0,10,0));
		TP.animationCurve=easeCurveIn;
	}
	/// <summary>
	/// Out slides BlueCustomizePanel up to y 1200 while fading it out, the same as the red panel.
	/// </summary>
	public void BlueCustomPanelOut(){
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().blueCostimizeEnable=false;
		TweenAlpha.Begin(GameObject.Find("BlueCustomizePanel").gameObject,0.35f,0);
		TweenPosition TP = TweenPosition.Begin(GameObject.Find("BlueCustomizePanel"),0.35f,new Vector3(0,1200,0));
		TP.animationCurve=easeCurveOut;
	}


	/// <summary>
	/// Repaints every outfit renderer from the stored indices, so the renderers must already exist
	/// in the scene when it runs. Each stored index must lie inside its sprite array. Unset keys
	/// read as 0, so the first sprite of each array is the default.
	/// </summary>
	void StartOutfitControl(){
		// Hair and hair outline share the red1hair index, so hairs and hairs_outlines must hold
		// matching sprites in the same order and have the same reach.
		GameObject.FindWithTag("red1Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("red1hair")];
		GameObject.FindWithTag("red1HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("red1hair")];
		GameObject.FindWithTag("red2Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("red1hair")];
		GameObject.FindWithTag("red2HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("red1hair")];
		GameObject.Find("DummyRedHair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("red1hair")];
		GameObject.Find("DummyRedHairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("red1hair")];

		// The shirt follows the same paired-array rule, with shirts and shirts_outlines under
		// red1shirt.
		GameObject.FindWithTag("red1Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("red1shirt")];
		GameObject.FindWithTag("red1ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("red1shirt")];
		GameObject.FindWithTag("red2Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("red1shirt")];
		GameObject.FindWithTag("red2ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("red1shirt")];
		GameObject.Find("REDCustomizeDummy").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("red1shirt")];
		GameObject.Find("REDCustomizeDummyShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("red1shirt")];

		// Shoes have no outline array, and all six red shoe renderers get the same sprite.
		GameObject.FindWithTag("red1Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
		GameObject.FindWithTag("red1Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
		GameObject.FindWithTag("red2Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
		GameObject.FindWithTag("red2Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
		GameObject.Find("REDCustomizeDummyShoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
		GameObject.Find("REDCustomizeDummyShoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];


		// The blue team repeats the red steps with the blue1 keys, the blue tags and the BLUE or
		// Blue dummy names.
		GameObject.FindWithTag("blue1Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("blue1hair")];
		GameObject.FindWithTag("blue1HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("blue1hair")];
		GameObject.FindWithTag("blue2Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("blue1hair")];
		GameObject.FindWithTag("blue2HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("blue1hair")];
		GameObject.Find("DummyBlueHair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("blue1hair")];
		GameObject.Find("DummyBlueHairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("blue1hair")];
		
		GameObject.FindWithTag("blue1Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("blue1shirt")];
		GameObject.FindWithTag("blue1ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("blue1shirt")];
		GameObject.FindWithTag("blue2Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("blue1shirt")];
		GameObject.FindWithTag("blue2ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("blue1shirt")];
		GameObject.Find("BLUECustomizeDummy").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("blue1shirt")];
		GameObject.Find("BLUECustomizeDummyShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("blue1shirt")];

		GameObject.FindWithTag("blue1Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
		GameObject.FindWithTag("blue1Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
		GameObject.FindWithTag("blue2Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
		GameObject.FindWithTag("blue2Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
		GameObject.Find("BLUECustomizeDummyShoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
		GameObject.Find("BLUECustomizeDummyShoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
	}

}
