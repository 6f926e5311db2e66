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
    /// The flag is only reset on exit, so touching two ground objects and leaving one clears it.
    /// </summary>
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
