using UnityEngine;

/// <summary>
/// One of the four players. The feet (GroundCheck, LegGraundCheck) report ground contact here, and
/// PlayerButtonControls makes the player jump with the force ziplama_factor.
/// </summary>
public class PlayerController : MonoBehaviour
{
    public bool leftOnGround;
    public bool rightOnGround;
    public float ziplama_factor;

    private bool frozen;

    /// <summary>
    /// A jump needs a foot on the ground and a player that isn't frozen.
    /// </summary>
    public void Jump()
    {
        if ((leftOnGround || rightOnGround) && !frozen)
        {
            GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, ziplama_factor));
            GameObject.Find("effectSource").gameObject.GetComponent<effectController>().PlayJump();
        }
    }

    public void freezePlayer()
    {
        frozen = true;
        GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f);
    }

    public void unfreezePlayer()
    {
        frozen = false;
    }

    public void resetPlayerPhysicsValues()
    {
        GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f);
        GetComponent<Rigidbody2D>().angularVelocity = 0f;
        frozen = false;
    }
}
