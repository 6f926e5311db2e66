/*
 * Compares each colliding collider's tag with the tag field; a match does nothing further.
 */
using UnityEngine;

public class HeadCollider : MonoBehaviour {

	public string tag;
	void OnCollisionEnter2D(Collision2D col)
	{
		if(col.collider.tag == tag)
		{
		}
	}
}
