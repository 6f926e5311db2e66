using UnityEngine;

/// <summary>
/// Pins a shadow at a fixed offset under its parent, whatever the parent does.
/// </summary>
public class DropShadow : MonoBehaviour {

	public Vector3 zeropos = new Vector3(-0.1f,0.2f,0f);
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// The local offset is reset each frame, then a tenth of a unit is taken off in world space
		// so the drop stays straight down even when the parent rotates.
		transform.localPosition = zeropos;
		transform.position-=Vector3.up/10;
	}
}
