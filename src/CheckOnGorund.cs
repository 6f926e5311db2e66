using UnityEngine;

public class CheckOnGorund : MonoBehaviour
{
    private bool onGround;

    private void Update()
    {

    }

    public bool OnGround
    {
        get { return onGround; }
        set { onGround = value; }
    }


    /// <summary>
    /// Stay sets the flag again every physics step, so leaving one of two ground objects clears it
    /// only until the next step.
    /// </summary>
    private void OnCollisionStay2D(Collision2D col)
    {
        OnCollisionEnter2D(col);
    }

    private void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "ground")
        {
            onGround = true;
        }


    }
    private void OnCollisionExit2D(Collision2D col)
    {
        if (col.gameObject.tag == "ground")
        {
            onGround = false;
        }
    }
}
