/*
 * Slows the object named "Top" when it enters one of two trigger zones, which are told apart by
 * this object's own name. In each zone the first entry only arms the zone. Later entries divide
 * the ball's velocity by 3.6 and disable that zone for one second. The public arming flags are
 * only ever set to true in this class.
 */
using UnityEngine;
using System.Collections;

public class areaEffector : MonoBehaviour {


    private bool rightEffect;
    private bool leftEffect;

    private GameObject hitObjRight;
    private GameObject hitObjLeft;

    /// <summary>
    /// Once true these stay true; nothing in this class clears them after Start.
    /// </summary>
    public bool rightFirstHit_inNewRound;
    public bool leftFirstHit_inNewRound;

	// Use this for initialization
	void Start () {
        rightEffect = true;
        leftEffect = true;

        rightFirstHit_inNewRound = false;
        leftFirstHit_inNewRound = false;
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter2D(Collider2D other) {
        if (gameObject.name == "areaEffectorRight") { 
            // Example: a velocity of (7.2, -3.6) becomes (2, -1). The cooldown starts together
            // with the slowdown, so any re-entry within the next second does nothing in this zone.
            if (other.gameObject.name == "Top" && rightEffect && rightFirstHit_inNewRound) {
                StartCoroutine(rightHit());
                GameObject.Find("Top").gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(GameObject.Find("Top").gameObject.GetComponent<Rigidbody2D>().velocity.x / 3.6f, GameObject.Find("Top").gameObject.GetComponent<Rigidbody2D>().velocity.y / 3.6f);
            }

            else if (other.gameObject.name == "Top" && rightEffect && !rightFirstHit_inNewRound) {
                rightFirstHit_inNewRound = true;
            }
        }

        if (gameObject.name == "areaEffectorLeft")
        {
            if (other.gameObject.name == "Top" && leftEffect && leftFirstHit_inNewRound) {
                StartCoroutine(leftHit());
                GameObject.Find("Top").gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(GameObject.Find("Top").gameObject.GetComponent<Rigidbody2D>().velocity.x / 3.6f, GameObject.Find("Top").gameObject.GetComponent<Rigidbody2D>().velocity.y / 3.6f);
              }

            else if (other.gameObject.name == "Top" && leftEffect && !leftFirstHit_inNewRound) {
                leftFirstHit_inNewRound = true;
            }
        }
    }


    /// <summary>
    /// Sets the flag false at once and back to true after one second; leftHit mirrors this for the
    /// left zone.
    /// </summary>
    IEnumerator rightHit()
    {
        rightEffect = false;

        yield return new WaitForSeconds(1f);

        rightEffect = true;
    }


    IEnumerator leftHit()
    {
        leftEffect = false;

        yield return new WaitForSeconds(1f);

        leftEffect = true;
    }
}
