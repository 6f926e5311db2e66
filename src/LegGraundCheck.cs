using UnityEngine;

/// <summary>
/// Foot collider that reports ground contact to the PlayerController above it; tag "ground" is lower
/// case here.
/// </summary>
public class LegGraundCheck : MonoBehaviour {

	public bool LeftOrLeg;

	/// <summary>
	/// Only enter and exit are used, so a foot already on the ground when this is enabled is not
	/// reported.
	/// </summary>
	void OnCollisionEnter2D(Collision2D col)
	{
		if (col.collider.tag == "ground") {
			if(LeftOrLeg)
			{
				GetComponentInParent<PlayerController>().leftOnGround = true;
			}
			if(!LeftOrLeg)
			{
				GetComponentInParent<PlayerController>().rightOnGround = true;
			}
		}
		
	}

	void OnCollisionExit2D(Collision2D col)
	{
	    if (col.collider.tag == "ground") {
			if(LeftOrLeg)
			{
				GetComponentInParent<PlayerController>().leftOnGround = false;
			}
			if(!LeftOrLeg)
			{
				GetComponentInParent<PlayerController>().rightOnGround = false;	
			}
		}		
	}
}
