/*
 * Handles buying a numbered kit on one side of the customization screen, and stepping another
 * side's previewed choice forward. A purchase checks stored gold against an integer price list at
 * the previewed index, deducts the price and shows the new total, then records that index as the
 * bought one. redguard_StatusBuy then clears the lock flag at that index, both in PlayerPrefs and
 * in four in-memory bool arrays. Stepping advances a stored index with wraparound and tints two
 * sprite sets from a colour table. It then shows either a buy panel with the price or a start
 * button, depending on the in-memory lock array that the purchase path updates.
 */
using UnityEngine;

public partial class Customization : MonoBehaviour {

	/// <summary>
	/// Reads "sira_redguard" and, for a value from 0 to 39, clears the lock at that one index for
	/// all four roles (blue pivot, blue guard, red pivot, red guard), not only the red guard. Each
	/// role gets two writes: its PlayerPrefs key is set to 0, and its bool array slot is set to
	/// false. Any other value matches no branch, so nothing is written and no error is raised.
	/// BuyFormredguard stores the bought index in "sira_redguard" just before calling this, so the
	/// clear lands on the kit just paid for.
	/// </summary>
	void redguard_StatusBuy()
	{
		
		// Every else-if condition reads the pref again, and exactly one branch can match.
		// PlayerPrefs.GetInt returns 0 for a missing key, so with no stored value this first
		// branch runs and clears index 0.
		if(PlayerPrefs.GetInt("sira_redguard")==0)
		{
			
			
			// Writing 0 to the key records the unlocked state in PlayerPrefs. Code that loads lock
			// state from these keys gets the same result later.
			PlayerPrefs.SetInt("formalarLockStatusBluePivot0",0);
			// The array write keeps the in-memory copy in step with the pref. bluepivotRight
			// decides whether to show a buy panel from this array, not from PlayerPrefs, so
			// skipping this line would leave the panel showing until the arrays were reloaded.
			formalarLockStatusBluePivot[0]=false;
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard0",0);
			formalarLockStatusBlueGuard[0]=false;
			PlayerPrefs.SetInt("formalarLockStatusRedPivot0",0);
			formalarLockStatusRedPivot[0]=false;
			PlayerPrefs.SetInt("formalarLockStatusRedGuard0",0);
			formalarLockStatusRedGuard[0]=false;
			
			
		}
		
		else if(PlayerPrefs.GetInt("sira_redguard")==1)
		{
			
			
			// Each branch repeats the same eight writes. The key's numeric suffix must equal the
			// array index, here "…BluePivot1" with slot [1]. When editing a branch, change both
			// together, or the stored flag and the in-memory flag will describe different kits.
			PlayerPrefs.SetInt("formalarLockStatusBluePivot1",0);
			formalarLockStatusBluePivot[1]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard1",0);
			formalarLockStatusBlueGuard[1]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot1",0);
			formalarLockStatusRedPivot[1]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard1",0);
			formalarLockStatusRedGuard[1]=false;
			
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==2)
		{
			
			
			// Example: a stored "sira_redguard" of 2 skips branches 0 and 1, runs only this block,
			// and leaves every other index's flags as they were.
			PlayerPrefs.SetInt("formalarLockStatusBluePivot2",0);
			formalarLockStatusBluePivot[2]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard2",0);
			formalarLockStatusBlueGuard[2]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot2",0);
			formalarLockStatusRedPivot[2]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard2",0);
			formalarLockStatusRedGuard[2]=false;
			
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==3)
		{
			
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot3",0);
			formalarLockStatusBluePivot[3]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard3",0);
			formalarLockStatusBlueGuard[3]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot3",0);
			formalarLockStatusRedPivot[3]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard3",0);
			formalarLockStatusRedGuard[3]=false;
			
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==4)
		{
			
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot4",0);
			formalarLockStatusBluePivot[4]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard4",0);
			formalarLockStatusBlueGuard[4]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot4",0);
			formalarLockStatusRedPivot[4]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard4",0);
			formalarLockStatusRedGuard[4]=false;
			
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==5)
		{
			
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot5",0);
			formalarLockStatusBluePivot[5]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard5",0);
			formalarLockStatusBlueGuard[5]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot5",0);
			formalarLockStatusRedPivot[5]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard5",0);
			formalarLockStatusRedGuard[5]=false;
			
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==6)
		{
			
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot6",0);
			formalarLockStatusBluePivot[6]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard6",0);
			formalarLockStatusBlueGuard[6]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot6",0);
			formalarLockStatusRedPivot[6]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard6",0);
			formalarLockStatusRedGuard[6]=false;
			
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==7)
		{
			
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot7",0);
			formalarLockStatusBluePivot[7]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard7",0);
			formalarLockStatusBlueGuard[7]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot7",0);
			formalarLockStatusRedPivot[7]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard7",0);
			formalarLockStatusRedGuard[7]=false;
			
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==8)
		{
			
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot8",0);
			formalarLockStatusBluePivot[8]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard8",0);
			formalarLockStatusBlueGuard[8]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot8",0);
			formalarLockStatusRedPivot[8]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard8",0);
			formalarLockStatusRedGuard[8]=false;
			
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==9)
		{
		
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot9",0);
			formalarLockStatusBluePivot[9]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard9",0);
			formalarLockStatusBlueGuard[9]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot9",0);
			formalarLockStatusRedPivot[9]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard9",0);
			formalarLockStatusRedGuard[9]=false;
			
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==10)
		{
			
			
			// From here the suffixes have two digits and are still plain literals: index 10 writes
			// "formalarLockStatusBluePivot10" and slot [10].
			PlayerPrefs.SetInt("formalarLockStatusBluePivot10",0);
			formalarLockStatusBluePivot[10]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard10",0);
			formalarLockStatusBlueGuard[10]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot10",0);
			formalarLockStatusRedPivot[10]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard10",0);
			formalarLockStatusRedGuard[10]=false;
			
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==11)
		{
			
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot11",0);
			formalarLockStatusBluePivot[11]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard11",0);
			formalarLockStatusBlueGuard[11]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot11",0);
			formalarLockStatusRedPivot[11]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard11",0);
			formalarLockStatusRedGuard[11]=false;
			
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==12)
		{
			
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot12",0);
			formalarLockStatusBluePivot[12]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard12",0);
			formalarLockStatusBlueGuard[12]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot12",0);
			formalarLockStatusRedPivot[12]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard12",0);
			formalarLockStatusRedGuard[12]=false;
			
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==13)
		{
			
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot13",0);
			formalarLockStatusBluePivot[13]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard13",0);
			formalarLockStatusBlueGuard[13]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot13",0);
			formalarLockStatusRedPivot[13]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard13",0);
			formalarLockStatusRedGuard[13]=false;
			
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==14)
		{
			
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot14",0);
			formalarLockStatusBluePivot[14]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard14",0);
			formalarLockStatusBlueGuard[14]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot14",0);
			formalarLockStatusRedPivot[14]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard14",0);
			formalarLockStatusRedGuard[14]=false;
			
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==15)
		{
			
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot15",0);
			formalarLockStatusBluePivot[15]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard15",0);
			formalarLockStatusBlueGuard[15]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot15",0);
			formalarLockStatusRedPivot[15]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard15",0);
			formalarLockStatusRedGuard[15]=false;
			
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==16)
		{
			
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot16",0);
			formalarLockStatusBluePivot[16]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard16",0);
			formalarLockStatusBlueGuard[16]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot16",0);
			formalarLockStatusRedPivot[16]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard16",0);
			formalarLockStatusRedGuard[16]=false;
			
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==17)
		{
			
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot17",0);
			formalarLockStatusBluePivot[17]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard17",0);
			formalarLockStatusBlueGuard[17]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot17",0);
			formalarLockStatusRedPivot[17]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard17",0);
			formalarLockStatusRedGuard[17]=false;
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==18)
		{
			
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot18",0);
			formalarLockStatusBluePivot[18]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard18",0);
			formalarLockStatusBlueGuard[18]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot18",0);
			formalarLockStatusRedPivot[18]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard18",0);
			formalarLockStatusRedGuard[18]=false;
			
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==19)
		{
			
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot19",0);
			formalarLockStatusBluePivot[19]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard19",0);
			formalarLockStatusBlueGuard[19]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot19",0);
			formalarLockStatusRedPivot[19]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard19",0);
			formalarLockStatusRedGuard[19]=false;
			
			
		}
		
		
		else if(PlayerPrefs.GetInt("sira_redguard")==20)
		{
			// The chain runs through index 39, so each of the four bool arrays needs at least 40
			// elements before every branch can run without an out-of-range index.
			PlayerPrefs.SetInt("formalarLockStatusBluePivot20",0);
			formalarLockStatusBluePivot[20]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard20",0);
			formalarLockStatusBlueGuard[20]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot20",0);
			formalarLockStatusRedPivot[20]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard20",0);
			formalarLockStatusRedGuard[20]=false;
			
			
		}
		
		
		else if(PlayerPrefs.GetInt("sira_redguard")==21)
		{
			PlayerPrefs.SetInt("formalarLockStatusBluePivot21",0);
			formalarLockStatusBluePivot[21]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard21",0);
			formalarLockStatusBlueGuard[21]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot21",0);
			formalarLockStatusRedPivot[21]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard21",0);
			formalarLockStatusRedGuard[21]=false;
			
			
			
		}
		
		
		else if(PlayerPrefs.GetInt("sira_redguard")==22)
		{
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot22",0);
			formalarLockStatusBluePivot[22]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard22",0);
			formalarLockStatusBlueGuard[22]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot22",0);
			formalarLockStatusRedPivot[22]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard22",0);
			formalarLockStatusRedGuard[22]=false;
			
			
		}
		
		
		else if(PlayerPrefs.GetInt("sira_redguard")==23)
		{
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot23",0);
			formalarLockStatusBluePivot[23]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard23",0);
			formalarLockStatusBlueGuard[23]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot23",0);
			formalarLockStatusRedPivot[23]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard23",0);
			formalarLockStatusRedGuard[23]=false;
			
			
		}
		
		else if(PlayerPrefs.GetInt("sira_redguard")==24)
		{
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot24",0);
			formalarLockStatusBluePivot[24]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard24",0);
			formalarLockStatusBlueGuard[24]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot24",0);
			formalarLockStatusRedPivot[24]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard24",0);
			formalarLockStatusRedGuard[24]=false;
			
			
		}
		
		else if(PlayerPrefs.GetInt("sira_redguard")==25)
		{
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot25",0);
			formalarLockStatusBluePivot[25]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard25",0);
			formalarLockStatusBlueGuard[25]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot25",0);
			formalarLockStatusRedPivot[25]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard25",0);
			formalarLockStatusRedGuard[25]=false;
			
			
		}
		
		else if(PlayerPrefs.GetInt("sira_redguard")==26)
		{
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot26",0);
			formalarLockStatusBluePivot[26]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard26",0);
			formalarLockStatusBlueGuard[26]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot26",0);
			formalarLockStatusRedPivot[26]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard26",0);
			formalarLockStatusRedGuard[26]=false;
			
		}
		
		else if(PlayerPrefs.GetInt("sira_redguard")==27)
		{
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot27",0);
			formalarLockStatusBluePivot[27]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard27",0);
			formalarLockStatusBlueGuard[27]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot27",0);
			formalarLockStatusRedPivot[27]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard27",0);
			formalarLockStatusRedGuard[27]=false;
			
			
		}
		
		else if(PlayerPrefs.GetInt("sira_redguard")==28)
		{
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot28",0);
			formalarLockStatusBluePivot[28]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard28",0);
			formalarLockStatusBlueGuard[28]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot28",0);
			formalarLockStatusRedPivot[28]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard28",0);
			formalarLockStatusRedGuard[28]=false;
			
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==29)
		{
			
			// Example: buying kit 29 through BuyFormredguard stores 29, lands here, and also
			// clears BluePivot29. bluepivotRight will then show the start button instead of the
			// buy panel when it reaches index 29.
			PlayerPrefs.SetInt("formalarLockStatusBluePivot29",0);
			formalarLockStatusBluePivot[29]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard29",0);
			formalarLockStatusBlueGuard[29]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot29",0);
			formalarLockStatusRedPivot[29]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard29",0);
			formalarLockStatusRedGuard[29]=false;
			
			
		}
		
		else if(PlayerPrefs.GetInt("sira_redguard")==30)
		{
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot30",0);
			formalarLockStatusBluePivot[30]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard30",0);
			formalarLockStatusBlueGuard[30]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot30",0);
			formalarLockStatusRedPivot[30]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard30",0);
			formalarLockStatusRedGuard[30]=false;
			
			
		}
		
		else if(PlayerPrefs.GetInt("sira_redguard")==31)
		{
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot31",0);
			formalarLockStatusBluePivot[31]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard31",0);
			formalarLockStatusBlueGuard[31]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot31",0);
			formalarLockStatusRedPivot[31]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard31",0);
			formalarLockStatusRedGuard[31]=false;
			
		}
		
		else if(PlayerPrefs.GetInt("sira_redguard")==32)
		{
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot32",0);
			formalarLockStatusBluePivot[32]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard32",0);
			formalarLockStatusBlueGuard[32]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot32",0);
			formalarLockStatusRedPivot[32]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard32",0);
			formalarLockStatusRedGuard[32]=false;
			
			
		}
		
		else if(PlayerPrefs.GetInt("sira_redguard")==33)
		{
			PlayerPrefs.SetInt("formalarLockStatusBluePivot33",0);
			formalarLockStatusBluePivot[33]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard33",0);
			formalarLockStatusBlueGuard[33]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot33",0);
			formalarLockStatusRedPivot[33]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard33",0);
			formalarLockStatusRedGuard[33]=false;
			
		}
		
		else if(PlayerPrefs.GetInt("sira_redguard")==34)
		{
			PlayerPrefs.SetInt("formalarLockStatusBluePivot34",0);
			formalarLockStatusBluePivot[34]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard34",0);
			formalarLockStatusBlueGuard[34]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot34",0);
			formalarLockStatusRedPivot[34]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard34",0);
			formalarLockStatusRedGuard[34]=false;
			
		}
		else if(PlayerPrefs.GetInt("sira_redguard")==35)
		{
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot35",0);
			formalarLockStatusBluePivot[35]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard35",0);
			formalarLockStatusBlueGuard[35]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot35",0);
			formalarLockStatusRedPivot[35]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard35",0);
			formalarLockStatusRedGuard[35]=false;
			
			
		}
		
		else if(PlayerPrefs.GetInt("sira_redguard")==36)
		{
			PlayerPrefs.SetInt("formalarLockStatusBluePivot36",0);
			formalarLockStatusBluePivot[36]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard36",0);
			formalarLockStatusBlueGuard[36]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot36",0);
			formalarLockStatusRedPivot[36]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard36",0);
			formalarLockStatusRedGuard[36]=false;
			
		}
		
		else if(PlayerPrefs.GetInt("sira_redguard")==37)
		{
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot37",0);
			formalarLockStatusBluePivot[37]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard37",0);
			formalarLockStatusBlueGuard[37]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot37",0);
			formalarLockStatusRedPivot[37]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard37",0);
			formalarLockStatusRedGuard[37]=false;
			
			
		}
		
		else if(PlayerPrefs.GetInt("sira_redguard")==38)
		{
			
			PlayerPrefs.SetInt("formalarLockStatusBluePivot38",0);
			formalarLockStatusBluePivot[38]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard38",0);
			formalarLockStatusBlueGuard[38]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot38",0);
			formalarLockStatusRedPivot[38]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard38",0);
			formalarLockStatusRedGuard[38]=false;
			
		}
		
		else if(PlayerPrefs.GetInt("sira_redguard")==39)
		{
			
			// This is the last branch. Values of 40 and above, and negative values, fall through
			// the chain without changing any lock flag.
			PlayerPrefs.SetInt("formalarLockStatusBluePivot39",0);
			formalarLockStatusBluePivot[39]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard39",0);
			formalarLockStatusBlueGuard[39]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedPivot39",0);
			formalarLockStatusRedPivot[39]=false;
			
			PlayerPrefs.SetInt("formalarLockStatusRedGuard39",0);
			formalarLockStatusRedGuard[39]=false;
			
			
		}

		
	}
	
	
	/// <summary>
	/// Buys the kit at the previewed index "sira_redguard2" if stored gold covers its price from
	/// formaFiyatListesiGoldint, and that index must be within the list. On success, gold is
	/// deducted, every gold label is refreshed, the index is copied to "sira_redguard", lock flags
	/// are cleared through redguard_StatusBuy, and the UI returns from buy mode to start mode. On
	/// failure, nothing is written and an insufficient-gold form is opened instead.
	/// </summary>
	public void BuyFormredguard()
	{
		// The comparison is >=, so an exact balance is enough. Example: with 300 gold and a price
		// of 300 the purchase goes ahead and leaves 0. The price is looked up by the previewed
		// index, not by the previously bought one in "sira_redguard".
		if(PlayerPrefs.GetInt("currentGold_")>=formaFiyatListesiGoldint[PlayerPrefs.GetInt("sira_redguard2")])
		{
			print("buy with gold");
			// GameObject.Find looks the object up by name on every purchase. An active object
			// named "effectSource" carrying an effectController must exist, because Find returns
			// null otherwise and the member access would throw before any gold is deducted.
			GameObject.Find("effectSource").gameObject.GetComponent<effectController>().coin_spending();
			// Reads, subtracts and writes back in one statement. Example: 500 gold and a price of
			// 300 store 200.
			PlayerPrefs.SetInt("currentGold_",PlayerPrefs.GetInt("currentGold_")-formaFiyatListesiGoldint[PlayerPrefs.GetInt("sira_redguard2")]);

			// Each label is refreshed from the pref just written, so every gold display shows the
			// same stored total, for example "200".
			for(int i=0;i<goldBarLabels.Length;i++)
			{
				goldBarLabels[i].GetComponent<UILabel>().text=PlayerPrefs.GetInt("currentGold_").ToString();
			}
			
			// This copy must come before redguard_StatusBuy, which reads "sira_redguard" to choose
			// its branch. In the opposite order it would clear the flags of the previously bought
			// index instead of the one just paid for.
			PlayerPrefs.SetInt("sira_redguard",PlayerPrefs.GetInt("sira_redguard2"));
			redguard_StatusBuy();

			
			// All four buy panels are hidden, not only the red guard one, because the purchase
			// cleared the lock at this index for every role.
			BUYCURRENTFORMbluepivot.SetActive(false);
			BUYCURRENTFORMblueguard.SetActive(false);
			BUYCURRENTFORMredpivot.SetActive(false);
			BUYCURRENTFORMredguard.SetActive(false);
			
			// The string is compared with "1". Any other value, including null, takes the else
			// path and shows only the two-player button.
			if(currentStartStatus=="1")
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
		else
		{
			// Gold and lock flags are left untouched in this branch.
			print("no money");
			// A MainScript on an object named "MainObj" must be findable here, or the lookup fails
			// as described for "effectSource" above.
			GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().insuffGold_formOpen();
		}
	}
	
	
	/// <summary>
	/// Steps the blue pivot preview to the next index with wraparound. It then tints both blue
	/// pivot sprite sets from tenrenkleri at the new index. Finally it shows either the blue pivot
	/// buy panel with its price, or the start button when that index is not locked. The index lives
	/// only in "sira_blue pivot2" in PlayerPrefs, so every later read in this method sees the new
	/// value.
	/// </summary>
	public void bluepivotRight()
	{
	// Wraparound happens only when the index equals customizeRange - 1. Example: with
	// customizeRange 40, 39 becomes 0 and 12 becomes 13.
	if	(PlayerPrefs.GetInt("sira_bluepivot2")==customizeRange-1){
			
			PlayerPrefs.SetInt("sira_bluepivot2",0);
		}
		else{
			
		PlayerPrefs.SetInt("sira_bluepivot2",PlayerPrefs.GetInt("sira_bluepivot2")+1);
			
		}
		// Both the preview pieces and the "Real" pieces get the same colour, so the two sets stay
		// matched. tenrenkleri needs at least customizeRange entries to cover every reachable
		// index.
		for(int i=0;i<tenParcalari_bluepivot.Length;i++){
			
			tenParcalari_bluepivot[i].GetComponent<SpriteRenderer>().color=tenrenkleri[PlayerPrefs.GetInt("sira_bluepivot2")];
			
		}
		for(int i=0;i<tenParcalari_bluepivotReal.Length;i++){
			
			tenParcalari_bluepivotReal[i].GetComponent<SpriteRenderer>().color=tenrenkleri[PlayerPrefs.GetInt("sira_bluepivot2")];
			
		}
		// Reads the in-memory lock array, which redguard_StatusBuy updates on purchase. A kit
		// bought through BuyFormredguard at this index therefore takes the else branch here.
		if(formalarLockStatusBluePivot[PlayerPrefs.GetInt("sira_bluepivot2")])
		{
			
			// While a locked kit is previewed, both start buttons are hidden. Only the blue pivot
			// buy panel is shown, so the player must buy or step away before starting.
			_1playerStartButton.SetActive(false);
			_2playersStartButton.SetActive(false);
			BUYCURRENTFORMbluepivot.SetActive(true);
			BUYCURRENTFORMblueguard.SetActive(false);
			BUYCURRENTFORMredpivot.SetActive(false);
			BUYCURRENTFORMredguard.SetActive(false);
			// The displayed price is a string from formaFiyatListesiGold, while the purchase code
			// in this file charges from the int list formaFiyatListesiGoldint. Keep the two lists
			// aligned per index so the shown price matches the amount deducted.
			priceBUYCURRENTFORMbluepivot.GetComponent<UILabel>().text=formaFiyatListesiGold[PlayerPrefs.GetInt("sira_bluepivot2")];
			
		}
		else
		{
			
			// This unlocked path repeats the closing steps of a successful purchase: every buy
			// panel is hidden, and one start button is chosen by currentStartStatus.
			BUYCURRENTFORMbluepivot.SetActive(false);
			BUYCURRENTFORMblueguard.SetActive(false);
			BUYCURRENTFORMredpivot.SetActive(false);
			BUYCURRENTFORMredguard.SetActive(false);
			
			if(currentStartStatus=="1")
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
		
		// Called last, after the stored index, the sprite colours and the panel or start-button
		// state have all been updated.
		sirabluepivot2();
	}
}
