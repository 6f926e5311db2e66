/*
 * Applies the ball's physics tweaks, hit bookkeeping and respawn blink. Collisions with player
 * body parts record in powerUps_ which side touched last and boost speed after the first contact.
 * On the first contact they also call into Player_AI, chosen by MainScript's sira_Red. Update
 * clamps velocity each frame and derives canJump from the game-mode flags, which a self-restarting
 * five-second coroutine reads. startFade freezes the ball, blinks it, then re-arms ilkVurus and
 * ilkCarpis and restores physics; stopFade cancels that sequence.
 */
using UnityEngine;
using System.Collections;

public class ballStart : MonoBehaviour {

    private bool canJump;
    private bool calisabilirmi = true;

    private MainScript m;
    private Player_AI p;
    private powerUps_ u;

    /// <summary>
    /// True at start and after each completed fade; cleared when the first contact of a round is
    /// with an airborne player.
    /// </summary>
    private bool ilkVurus = true;

    /// <summary>
    /// True until the ball's first collision after start or after a completed fade; several checks
    /// below read it before it is cleared at the end of OnCollisionEnter2D.
    /// </summary>
    private bool ilkCarpis = true;
    // Use this for initialization
    void Start () {
        canJump = false;

        // Begins the periodic vertical push, which reschedules itself for the life of this
        // component.
        StartCoroutine(ball_NoNeedOnground());

            m = GameObject.Find("MainObj").GetComponent<MainScript>();
            p = GameObject.Find("PluginDeposu").GetComponent<Player_AI>();
            u = gameObject.GetComponent<powerUps_>();
        

    }



    public void startFade() {
        gameObject.GetComponent<Rigidbody2D>().isKinematic = true;
        // The coroutine is started by name so that stopFade can stop it with
        // StopCoroutine(string), which only matches coroutines started that way. Stopping it
        // leaves isKinematic true and skips the flag reset at its end.
        StartCoroutine("startFading");
    }

    public void stopFade() {
        StopCoroutine("startFading");
    }

    void OnCollisionEnter2D(Collision2D coll) {

        if (coll.gameObject.name == "Head" || coll.gameObject.name == "RightArm" || coll.gameObject.name == "LeftArm"
                || coll.gameObject.name == "RightLeg" || coll.gameObject.name == "LeftLeg")
        {
            // Body parts must be children of a player object, since the parent's name and its
            // PlayerController are read; a part with no parent would throw here.
            if (coll.gameObject.transform.parent.name == "RedPlayer1" || coll.gameObject.transform.parent.name == "RedPlayer2")
            {
                u.lastHit = "red";
            }
            else if (coll.gameObject.transform.parent.name == "BluePlayer1" || coll.gameObject.transform.parent.name == "BluePlayer2") {
                u.lastHit = "blue";
            }
        }
     
        // Plays six overlapping copies of the same clip on one source in a single frame.
        if (coll.gameObject.tag == "potaCollider") {
            GameObject.Find("effectSource").gameObject.GetComponent<effectController>().PotayaCarpma();
            GameObject.Find("effectSource").gameObject.GetComponent<effectController>().PotayaCarpma();
            GameObject.Find("effectSource").gameObject.GetComponent<effectController>().PotayaCarpma();
            GameObject.Find("effectSource").gameObject.GetComponent<effectController>().PotayaCarpma();
            GameObject.Find("effectSource").gameObject.GetComponent<effectController>().PotayaCarpma();
            GameObject.Find("effectSource").gameObject.GetComponent<effectController>().PotayaCarpma();
        }

        if (coll.gameObject.name == "Head" || coll.gameObject.name == "RightArm" || coll.gameObject.name == "LeftArm"
               || coll.gameObject.name == "RightLeg" || coll.gameObject.name == "LeftLeg")
        {
            if (ilkVurus && ilkCarpis)
            {
                if (coll.gameObject.transform.parent.name == "RedPlayer1" || coll.gameObject.transform.parent.name == "RedPlayer2")
                {
                    // The player counts as airborne when both foot flags are false; a first
                    // contact from a grounded player leaves ilkVurus true.
                    if (!coll.gameObject.transform.parent.gameObject.GetComponent<PlayerController>().leftOnGround && !coll.gameObject.transform.parent.gameObject.GetComponent<PlayerController>().rightOnGround)
                    {
                        ilkVurus = false;
                    }
                }

                if (coll.gameObject.transform.parent.name == "BluePlayer1" || coll.gameObject.transform.parent.name == "BluePlayer2")
                {
                    if (!coll.gameObject.transform.parent.gameObject.GetComponent<PlayerController>().leftOnGround && !coll.gameObject.transform.parent.gameObject.GetComponent<PlayerController>().rightOnGround)
                    {
                        ilkVurus = false;
                    }
                }
            }
        }
        
        // After the first contact, head and arm hits double the speed and leg hits below multiply
        // it by 1.25. Example: (6, 8) doubled becomes (12, 16), which the next Update clamps to
        // (10, 12.5).
        if ((coll.gameObject.name == "Head" || coll.gameObject.name == "RightArm" || coll.gameObject.name == "LeftArm")) {
            if (!ilkCarpis) {
                        gameObject.GetComponent<Rigidbody2D>().velocity = gameObject.GetComponent<Rigidbody2D>().velocity * 2f;
            }
        }

        // Runs only on the first contact; sira_Red picks which Player_AI coroutine is cancelled
        // and which defence method is called.
        if ((coll.gameObject.name == "RightLeg" || coll.gameObject.name == "LeftLeg" || coll.gameObject.name == "Head" || coll.gameObject.name == "RightArm" || coll.gameObject.name == "LeftArm") && ilkCarpis && m.sira_Red)
        {
            
                p.StopCoroutine("startDelay");
                p.defence_FirstRedAttack();

            print("kırmızı ilk carpıs yaptı");
             

        }

        if ((coll.gameObject.name == "RightLeg" || coll.gameObject.name == "LeftLeg" || coll.gameObject.name == "Head" || coll.gameObject.name == "RightArm" || coll.gameObject.name == "LeftArm") && ilkCarpis && !m.sira_Red)
        {
           
                p.StopCoroutine("startDelay_");
                p.defence_FirstRedAttack_();

            print("mavi ilk carpıs yaptı");
                

        }

        if ((coll.gameObject.name == "RightLeg" || coll.gameObject.name == "LeftLeg")) {
            if (!ilkCarpis)
            {
                gameObject.GetComponent<Rigidbody2D>().velocity = gameObject.GetComponent<Rigidbody2D>().velocity * 1.25f;
            }
        }

        // Every collision except with an object of that exact name plays a hit sound and ends the
        // first-contact state, contacts with non-player objects included.
        if (coll.gameObject.name != "awwwwwww")
        {
            GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayBallHit();

            if (ilkCarpis)
                ilkCarpis = false;
        }
    }

    void Update () {

        // Only upward speed is capped, at 12.5, and falling speed has no limit; horizontal speed
        // is held within -10 to 10 in both directions.
        if (gameObject.GetComponent<Rigidbody2D>().velocity.y >= 12.5f)
        {
            gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(gameObject.GetComponent<Rigidbody2D>().velocity.x, 12.5f);
        }

        if (gameObject.GetComponent<Rigidbody2D>().velocity.x >= 10f)
        {
            gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(10f, gameObject.GetComponent<Rigidbody2D>().velocity.y);
        }

        if (gameObject.GetComponent<Rigidbody2D>().velocity.x <= -10f)
        {
            gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(-10f, gameObject.GetComponent<Rigidbody2D>().velocity.y);
        }

        // canJump is true only when none of the three mode flags is set; MainObj is looked up
        // again every frame.
        if (GameObject.Find("MainObj").gameObject.GetComponent<MainScript>()._1player
            || GameObject.Find("MainObj").gameObject.GetComponent<MainScript>()._2players ||
            GameObject.Find("MainObj").gameObject.GetComponent<MainScript>()._cpuvscpumode)
        {
            canJump = false;
        }
        else
        {
            canJump = true;
        }

    }

    IEnumerator ball_NoNeedOnground()
    {
        yield return new WaitForSeconds(5f);

        if (canJump)
        {

            // Pushes further in the direction the ball already moves vertically. y <= 0, including
            // exactly 0, gets 100 units of force downward and positive y gets 100 upward, so the
            // else-if branch only ever sees y > 0.
            if (gameObject.GetComponent<Rigidbody2D>().velocity.y <= 0f)
            {
                gameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, -100f));
            }
            else if (gameObject.GetComponent<Rigidbody2D>().velocity.y >= 0f)
            {
                gameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, 100f));
            }
        }
        // Each run starts a fresh coroutine before it ends, which gives a five-second cycle.
        StartCoroutine(ball_NoNeedOnground());
    }

    IEnumerator ball_x_balance_changer()
    {
        calisabilirmi = false;

        yield return new WaitForSeconds(0.1f);

        calisabilirmi = true;
    }


    /// <summary>
    /// Nine 0.2 s waits make a 1.8 s sequence of four hide/show pairs for the ball's sprite and its
    /// first child's sprite; both renderers must exist.
    /// </summary>
    IEnumerator startFading() {

        yield return new WaitForSeconds(0.2f);

        gameObject.GetComponent<SpriteRenderer>().enabled = false;
        gameObject.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().enabled = false;


        yield return new WaitForSeconds(0.2f);

        gameObject.GetComponent<SpriteRenderer>().enabled = true;
        gameObject.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().enabled = true;

        yield return new WaitForSeconds(0.2f);

        gameObject.GetComponent<SpriteRenderer>().enabled = false;
        gameObject.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().enabled = false;

        yield return new WaitForSeconds(0.2f);

        gameObject.GetComponent<SpriteRenderer>().enabled = true;
        gameObject.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().enabled = true;

        yield return new WaitForSeconds(0.2f);

        gameObject.GetComponent<SpriteRenderer>().enabled = false;
        gameObject.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().enabled = false;

        yield return new WaitForSeconds(0.2f);

        gameObject.GetComponent<SpriteRenderer>().enabled = true;
        gameObject.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().enabled = true;

        yield return new WaitForSeconds(0.2f);

        gameObject.GetComponent<SpriteRenderer>().enabled = false;
        gameObject.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().enabled = false;

        yield return new WaitForSeconds(0.2f);

        gameObject.GetComponent<SpriteRenderer>().enabled = true;
        gameObject.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().enabled = true;

        yield return new WaitForSeconds(0.2f);

        // Reached only if the sequence was not stopped; it re-arms first-contact handling and
        // hands the ball back to physics.
        ilkVurus = true;

        ilkCarpis = true;

        gameObject.GetComponent<Rigidbody2D>().isKinematic = false;

    }
}
