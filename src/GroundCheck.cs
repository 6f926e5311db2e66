/*
 * Trigger child that sets its parent PlayerController's leftOnGround or rightOnGround, chosen by
 * isLeft, while it overlaps a Ground-tagged collider, and clears that flag when the overlap ends.
 */
using UnityEngine;

public class GroundCheck : MonoBehaviour {

	public bool isLeft;

	
	void OnTriggerStay2D (Collider2D coll) {
		
		if(coll.gameObject.tag == "Ground")
		{
			if(isLeft)
			{
				transform.parent.GetComponent<PlayerController>().leftOnGround = true;
			}
			else
				transform.parent.GetComponent<PlayerController>().rightOnGround = true;
		}
		
	}


	/// <summary>
	/// Leaving one Ground collider clears the flag even while another still overlaps, and the next
	/// stay callback sets it again.
	/// </summary>
	void OnTriggerExit2D(Collider2D coll)
	{
		if(coll.gameObject.tag == "Ground")
		{
			if(isLeft)
			{
				transform.parent.GetComponent<PlayerController>().leftOnGround = false;
			}
			else
				transform.parent.GetComponent<PlayerController>().rightOnGround = false;
		}
	}
}
