using UnityEngine;

/// <summary>
/// Foot collider that reports ground contact to the PlayerController above it; tag "ground" is lower
/// case here.
/// </summary>
public class LegGraundCheck : MonoBehaviour {

	public bool LeftOrLeg;

	/// <summary>
	/// Stay reports the contact again every physics step, so a foot that leaves one ground collider
	/// while it rests on another is on the ground again.
	/// </summary>
	void OnCollisionStay2D(Collision2D col)
	{
		OnCollisionEnter2D(col);
	}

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
