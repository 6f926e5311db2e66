/*
 * Spawns collectible power-ups at random spots between the two baskets on a repeating timer, and
 * applies the timed effects those pickups trigger on the ball, the players and the baskets.
 * startpowerUpSpawn begins a self-restarting coroutine that waits 4 to 12 seconds, picks a place
 * and a prefab while avoiding the previous pick, instantiates it and records it in
 * currentPowerUpList. stoppowerUpSpawn ends that chain, destroys the spawned objects and clears
 * the no-repeat memory. Each effect method stops its group's running coroutine by name, restores
 * the team not being affected, and starts a coroutine that applies the change, waits a fixed time
 * and undoes it. fullReset and the cancel methods stop those coroutines and put every object back
 * at its default; scene objects are looked up by name with GameObject.Find on each use, so those
 * names must exist in the scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
/// <summary>
/// Coroutines are started and stopped by string name throughout, because StopCoroutine with a name
/// only stops coroutines started with that same name. The string form passes at most one argument,
/// which is how the team index reaches each effect coroutine.
/// </summary>
public class powerUps_ : MonoBehaviour
{
    #region objects
    /// <summary>
    /// Prefabs cloned by powerUpGenerator: the yellow ones are chosen by randYellow, the red ones
    /// by randRed and the green ones by randGreen, in the index order used there.
    /// </summary>
    public GameObject YELLOWpowerupballBiggerObj;
    public GameObject YELLOWpowerupballSmallerObj;

    public GameObject GREENpowerupPlayerJumpIncrease;

    public GameObject REDpowerupPlayerJumpDecrease;
    public GameObject REDpowerupPlayerOwnFreeze;
    public GameObject GREENpowerupPlayerOppFreeze;
    public GameObject GREENpowerupBasketOwnDecrease;
    public GameObject REDpowerupBasketOppDecrease;
    public GameObject GREENpowerupBasketOppIncrease;
    public GameObject REDpowerupBasketOwnIncrease;

    public GameObject GREENpowerupPlayerBigger;
    public GameObject REDpowerupPlayerSmaller;

    #endregion

    #region variables

    string lastPowerUptype;

    /// <summary>
    /// Every power-up the generator instantiates is appended here. Nothing in this class removes
    /// entries, so destroyed ones stay and are skipped by the Unity null check in the clean-up
    /// loops.
    /// </summary>
    public List<GameObject> currentPowerUpList = new List<GameObject>();

    /// <summary>
    /// Position of the power-up being spawned. lastSpawnLocation keeps the previous one so the next
    /// can be forced more than 5 units away.
    /// </summary>
    Vector3 SpawnLocation;
    Vector3 lastSpawnLocation = Vector3.zero;
    /// <summary>
    /// -1 means nothing has been placed since the last stop, so the next location is taken without
    /// the distance check. It becomes 0 after the first placement.
    /// </summary>
    int randlastSpawnLocation = -1;
    int randYellow;
    /// <summary>
    /// Each ...Last field holds its group's previous index, with -1 meaning none, so a group never
    /// draws the same index twice in a row.
    /// </summary>
    int randYellowLast = -1;
    int randRed;
    int randRedLast = -1;
    int randGreen;
    int randGreenLast = -1;

    /// <summary>
    /// Scale targets. Players grow to 1.25 or shrink to 0.75 from 1. The ball grows to 0.3 or
    /// shrinks to 0.145, and every ball restore returns it to BallnormalVector3.
    /// </summary>
    private Vector3 PlayerbigVector3 = new Vector3(1.25f, 1.25f, 1.25f);
    private Vector3 PlayernormalVector3 = new Vector3(1f, 1f, 1f);
    private Vector3 PlayersmallVector3 = new Vector3(0.75f, 0.75f, 0.75f);
    private Vector3 BallbigVector3 = new Vector3(0.3f, 0.3f, 0.3f);
    private Vector3 BallnormalVector3 = new Vector3(0.1938764f, 0.1938764f, 0.1938764f);
    private Vector3 BallsmallVector3 = new Vector3(0.145f, 0.145f, 0.145f);
    /// <summary>
    /// Tween length in seconds for applying and undoing effects. Basket tweens use half of it, 0.15
    /// s.
    /// </summary>
    float bigAndSmallAnimTimer = 0.3f;
    /// <summary>
    /// Tween length for the cancel methods, short enough to act almost at once. The basket cancel
    /// halves it to 0.005 s.
    /// </summary>
    float resetTimer = 0.01f;

    /// <summary>
    /// Update shows this every frame. Inside this class only Start writes it, setting it to empty.
    /// </summary>
    public string lastHit;

    #endregion




    #region methods

    #region etc

    /// <summary>
    /// Starts the spawn chain by name so stoppowerUpSpawn can stop it by the same name. Calling
    /// this while a chain is running starts a second, independent chain.
    /// </summary>
    public void startpowerUpSpawn()
    {
        StartCoroutine("powerUpGenerator");
    }


    public void deleteCurrentPowerUps()
    {
        // Destroys each spawned power-up that still exists, without stopping the generator or
        // emptying the list. A destroyed entry tests false, so it is skipped.
        for (int i = 0; i < currentPowerUpList.Count; i++)
        {
            if (currentPowerUpList[i])
                Destroy(currentPowerUpList[i].gameObject);
        }
    }
    public void stoppowerUpSpawn()
    {
        // Stopping by name ends the waiting generator. Each run starts the next one only at its
        // end, so no further spawn follows.
        StopCoroutine("powerUpGenerator");

        for (int i = 0; i < currentPowerUpList.Count; i++)
        {
            if (currentPowerUpList[i])
                Destroy(currentPowerUpList[i].gameObject);
        }
        // Clearing the memory of previous picks leaves the next run's first location and first
        // index in each group unconstrained.
        randYellowLast = -1;
        randRedLast = -1;
        randGreenLast = -1;
        randlastSpawnLocation = -1;
        lastSpawnLocation = Vector3.zero;




    }
    #endregion

    #region generator
    IEnumerator powerUpGenerator()
    {

        // The basket positions are read on every run, so the spawn band follows wherever the
        // baskets currently are.
        GameObject redPota = GameObject.Find("RedPota");
        GameObject bluePota = GameObject.Find("BluePota");

        // The float overload of Random.Range gives a delay of 4 to 12 seconds before this spawn.
        yield return new WaitForSeconds(Random.Range(4f, 12f));





        if (randlastSpawnLocation == -1)
        {
            // x lies between the blue basket's x plus 2 and the red basket's x minus 2, and y
            // between -6 and 6, on the z = 0 plane.
            SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 2f, redPota.transform.position.x - 2f), Random.Range(-6f, 6f), 0);
            lastSpawnLocation = SpawnLocation;
            randlastSpawnLocation = 0;
        }
        else
        {
            SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 2f, redPota.transform.position.x - 2f), Random.Range(-6f, 6f), 0);
            // Later spawns redraw until they are more than 5 units from the previous one. For
            // example, with a previous spot at (0, 0), a draw at (3, 4) is exactly 5 away and is
            // rejected, while (4, 4), about 5.66 away, is kept.
            while (Vector3.Distance(SpawnLocation, lastSpawnLocation) <= 5)
            {
                SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 2f, redPota.transform.position.x - 2f), Random.Range(-6f, 6f), 0);
            }
            lastSpawnLocation = SpawnLocation;
        }



        GameObject lastPowerUp = null;
        // All three groups draw a new index on every run, even though only one group is used
        // below, so each group's memory advances every time. The int overload of Random.Range
        // excludes its upper bound: yellow gets 0 or 1, red and green get 0 to 4.
        if (randYellowLast == -1)
        {
            randYellow = Random.Range(0, 2);
            randYellowLast = randYellow;
        }
        else
        {
            randYellow = Random.Range(0, 2);
            // With only two yellow choices and no repeats allowed, yellow strictly alternates
            // after the first pick: a last value of 0 forces 1, and 1 forces 0.
            while (randYellow == randYellowLast)
            {
                randYellow = Random.Range(0, 2);
            }
            randYellowLast = randYellow;
        }
        if (randRedLast == -1)
        {
            randRed = Random.Range(0, 5);
            randRedLast = randRed;
        }
        else
        {
            randRed = Random.Range(0, 5);
            // Redraws until the result differs from the previous red index, so only 4 of the 5 red
            // prefabs are possible on each run. Green below follows the same rule.
            while (randRed == randRedLast)
            {
                randRed = Random.Range(0, 5);
            }
            randRedLast = randRed;
        }
        if (randGreenLast == -1)
        {
            randGreen = Random.Range(0, 5);
            randGreenLast = randGreen;
        }
        else
        {
            randGreen = Random.Range(0, 5);
            while (randGreen == randGreenLast)
            {
                randGreen = Random.Range(0, 5);
            }
            randGreenLast = randGreen;
        }
        // Picks the group with equal odds: 0 for yellow, 1 for red, 2 for green. Every index of
        // every group is matched below, so lastPowerUp is always set.
        int type = Random.Range(0, 3);


        if (type == 0)
        {

            if (randYellow == 0)
            {
                // Each clone is rotated 90 degrees about z and renamed to its prefab field's name.
                // This drops the "(Clone)" suffix Unity adds, so the object name matches the field
                // name.
                lastPowerUp = Instantiate(YELLOWpowerupballBiggerObj, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
                lastPowerUp.name = "YELLOWpowerupballBiggerObj";
            }
            else if (randYellow == 1)
            {
                lastPowerUp = Instantiate(YELLOWpowerupballSmallerObj, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
                lastPowerUp.name = "YELLOWpowerupballSmallerObj";
            }



        }
        else if (type == 1)
        {

            if (randRed == 0)
            {

                lastPowerUp = Instantiate(REDpowerupPlayerJumpDecrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
                lastPowerUp.name = "REDpowerupPlayerJumpDecrease";
            }
            else if (randRed == 1)
            {

                lastPowerUp = Instantiate(REDpowerupPlayerOwnFreeze, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
                lastPowerUp.name = "REDpowerupPlayerOwnFreeze";
            }
            else if (randRed == 2)
            {

                lastPowerUp = Instantiate(REDpowerupBasketOppDecrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
                lastPowerUp.name = "REDpowerupBasketOppDecrease";
            }
            else if (randRed == 3)
            {

                lastPowerUp = Instantiate(REDpowerupBasketOwnIncrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
                lastPowerUp.name = "REDpowerupBasketOwnIncrease";
            }
            else if (randRed == 4)
            {
                lastPowerUp = Instantiate(REDpowerupPlayerSmaller, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
                lastPowerUp.name = "REDpowerupPlayerSmaller";
            }


        }
        else if (type == 2)
        {

            if (randGreen == 0)
            {

                lastPowerUp = Instantiate(GREENpowerupPlayerJumpIncrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
                lastPowerUp.name = "GREENpowerupPlayerJumpIncrease";
            }
            else if (randGreen == 1)
            {

                lastPowerUp = Instantiate(GREENpowerupPlayerOppFreeze, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
                lastPowerUp.name = "GREENpowerupPlayerOppFreeze";
            }
            else if (randGreen == 2)
            {

                lastPowerUp = Instantiate(GREENpowerupBasketOwnDecrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
                lastPowerUp.name = "GREENpowerupBasketOwnDecrease";
            }
            else if (randGreen == 3)
            {

                lastPowerUp = Instantiate(GREENpowerupBasketOppIncrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
                lastPowerUp.name = "GREENpowerupBasketOppIncrease";
            }
            else if (randGreen == 4)
            {
                lastPowerUp = Instantiate(GREENpowerupPlayerBigger, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
                lastPowerUp.name = "GREENpowerupPlayerBigger";
            }


        }



        // Plays a pop sound through the effectController on the scene object named effectSource.
        GameObject.Find("effectSource").gameObject.GetComponent<effectController>().playPopInst();
        // Instantiate copies the prefab's active state, so this activates the clone even when the
        // prefab is stored inactive.
        lastPowerUp.SetActive(true);
        currentPowerUpList.Add(lastPowerUp);
        // Starting the next run by name keeps the chain stoppable by stoppowerUpSpawn. Each run
        // spawns exactly one power-up before handing over.
        StartCoroutine("powerUpGenerator");
    }



    #endregion

    #region logic
    // Use this for initialization
    void Start()
    {
        lastHit = string.Empty;

    }

    // Update is called once per frame
    void Update()
    {

        // Looks up the label by name and rewrites its text every frame, so the display follows
        // lastHit without any extra call.
        GameObject.Find("lastHitLogObj").GetComponent<UILabel>().text = "LAST HIT ? " + lastHit;

    }
    #endregion


    #region SKILLs
    /// <summary>
    /// Stops every effect coroutine and restores player scale, baskets, jump factors, freeze state
    /// and ball size. The spawn chain is left running.
    /// </summary>
    public void fullReset()
    {
        print("fullReset");
        cancelPlayerMeasures();
        cancelBasketMeasures();
        cancelPlayerJumpEffect();
        cancelPlayerFreeze();
        cancelBallMeasures();
    }
    //BASKET
    public void cancelBasketMeasures()
    {
        // Stopping first keeps a pending restore from firing later. Both baskets then return to
        // scale 1 and local position zero, and their outer parts return to local zero.
        StopCoroutine("powerUp_BasketIncrease");
        StopCoroutine("powerUp_BasketDecrease");

        GameObject.Find("RedonlyPota_").transform.DOScale(new Vector3(1f, 1f, 1f), resetTimer / 2f);
        GameObject.Find("RedonlyPota_").transform.DOLocalMove(new Vector3(0f, 0f, 0f), resetTimer / 2f);
        GameObject.Find("RedonlyPota_outparts_").transform.DOLocalMove(new Vector3(0f, 0, 0), resetTimer / 2f);

        GameObject.Find("BlueonlyPota_").transform.DOScale(new Vector3(1f, 1f, 1f), resetTimer / 2f);
        GameObject.Find("BlueonlyPota_").transform.DOLocalMove(new Vector3(0f, 0f, 0f), resetTimer / 2f);
        GameObject.Find("BlueonlyPota_outparts_").transform.DOLocalMove(new Vector3(0f, 0, 0), resetTimer / 2f);




    }
    public void cancelBallMeasures()
    {

        StopCoroutine("powerUp_BallSmaller");
        StopCoroutine("powerUp_BallBigger");
        // Unlike the other resets, the ball scale is set directly rather than tweened.
        GameObject.Find("Top").gameObject.transform.localScale = BallnormalVector3;
    }



    //PLAYER
    public void cancelPlayerMeasures()
    {
        // The stopped coroutines skip their restore steps, so all four players are tweened back
        // toward normal scale here over resetTimer.
        StopCoroutine("powerUp_PlayerBigger");
        StopCoroutine("powerUp_PlayerSmaller");
        GameObject.Find("BluePlayer2").gameObject.transform.DOScale(PlayerbigVector3, resetTimer);
        GameObject.Find("BluePlayer1").gameObject.transform.DOScale(PlayerbigVector3, resetTimer);
        GameObject.Find("BluePlayer2").gameObject.transform.DOScale(PlayernormalVector3, resetTimer);
        GameObject.Find("BluePlayer1").gameObject.transform.DOScale(PlayernormalVector3, resetTimer);
        GameObject.Find("RedPlayer2").gameObject.transform.DOScale(PlayernormalVector3, resetTimer);
        GameObject.Find("RedPlayer1").gameObject.transform.DOScale(PlayernormalVector3, resetTimer);


    }
    public void cancelPlayerFreeze()
    {
        // All four players are unfrozen, whichever team was frozen.
        StopCoroutine("powerUp_PlayerFreeze");
        GameObject.Find("RedPlayer2").gameObject.GetComponent<PlayerController>().unfreezePlayer();
        GameObject.Find("RedPlayer1").gameObject.GetComponent<PlayerController>().unfreezePlayer();
        GameObject.Find("BluePlayer2").gameObject.GetComponent<PlayerController>().unfreezePlayer();
        GameObject.Find("BluePlayer1").gameObject.GetComponent<PlayerController>().unfreezePlayer();

    }
    public void cancelPlayerJumpEffect()
    {

        // Stopping both jump coroutines keeps a pending restore from later overwriting the values
        // written here.
        StopCoroutine("powerUp_PlayerJumpIncrease");
        StopCoroutine("powerUp_PlayerJumpDecrease");
        // These defaults (5500 for Player2, 4300 for Player1) are repeated at the end of both jump
        // coroutines and in the two methods that start them. All copies must change together.
        GameObject.Find("RedPlayer2").GetComponent<PlayerController>().ziplama_factor = 5500f;
        GameObject.Find("RedPlayer1").GetComponent<PlayerController>().ziplama_factor = 4300f;

        GameObject.Find("BluePlayer2").GetComponent<PlayerController>().ziplama_factor = 5500f;
        GameObject.Find("BluePlayer1").GetComponent<PlayerController>().ziplama_factor = 4300f;


    }



    //USE FUNCTION

    //BALL

    public void ballBig()
    {
        // Stopping both ball coroutines lets a new ball pickup replace the running one and restart
        // the 7-second timer. The new coroutine sets its own scale, so no restore is needed first.
        StopCoroutine("powerUp_BallSmaller");
        StopCoroutine("powerUp_BallBigger");
        StartCoroutine("powerUp_BallBigger");
    }

    /// <summary>
    /// Same replacement rule as ballBig, ending with a smaller ball.
    /// </summary>
    public void ballSmall()
    {
        StopCoroutine("powerUp_BallSmaller");
        StopCoroutine("powerUp_BallBigger");
        StartCoroutine("powerUp_BallSmaller");
    }


    public IEnumerator powerUp_BallBigger()
    {
        // Tweens the ball object named Top to 0.3 over 0.3 s, holds for 7 s, then tweens it back
        // to the normal scale.
        GameObject.Find("Top").gameObject.transform.DOScale(BallbigVector3, bigAndSmallAnimTimer);
        yield return new WaitForSeconds(7);
        GameObject.Find("Top").gameObject.transform.DOScale(BallnormalVector3, bigAndSmallAnimTimer);


    }
    /// <summary>
    /// Same as powerUp_BallBigger, but with a target of 0.145.
    /// </summary>
    public IEnumerator powerUp_BallSmaller()
    {
        GameObject.Find("Top").gameObject.transform.DOScale(BallsmallVector3, bigAndSmallAnimTimer);
        yield return new WaitForSeconds(7);
        GameObject.Find("Top").gameObject.transform.DOScale(BallnormalVector3, bigAndSmallAnimTimer);
    }



    //PLAYER
    public void PlayerBig(int team)
    {
        // Both size coroutines are stopped first, so at most one player-size timer runs at a time,
        // shared by both teams. A stopped one skips its restore step, so the other team is
        // restored here.
        StopCoroutine("powerUp_PlayerBigger");
        StopCoroutine("powerUp_PlayerSmaller");
        // team 0 names Red as the team that changes, so Blue is the team reset. For example,
        // PlayerBig(0) returns both Blue players to scale 1, and the coroutine then grows both Red
        // players to 1.25 for 7 s.
        string other = team == 0 ? "Blue" : "Red";
        GameObject.Find(other + "Player2").gameObject.transform.DOScale(PlayernormalVector3, bigAndSmallAnimTimer);
        GameObject.Find(other + "Player1").gameObject.transform.DOScale(PlayernormalVector3, bigAndSmallAnimTimer);
        // The string form of StartCoroutine passes team as its single argument.
        StartCoroutine("powerUp_PlayerBigger", team);
    }

    public void PlayerSmall(int team)
    {
        StopCoroutine("powerUp_PlayerBigger");
        StopCoroutine("powerUp_PlayerSmaller");
        // Same as PlayerBig, except the chosen team's players shrink to 0.75.
        string other = team == 0 ? "Blue" : "Red";
        GameObject.Find(other + "Player2").gameObject.transform.DOScale(PlayernormalVector3, bigAndSmallAnimTimer);
        GameObject.Find(other + "Player1").gameObject.transform.DOScale(PlayernormalVector3, bigAndSmallAnimTimer);
        StartCoroutine("powerUp_PlayerSmaller", team);
    }


    /// <summary>
    /// whichTeam 0 changes the Red players and 1 the Blue ones; any other value changes nothing.
    /// The restore after 7 s runs only if the coroutine is not stopped before then.
    /// </summary>
    public IEnumerator powerUp_PlayerBigger(int whichTeam)
    {
        if (whichTeam == 0)
        {
            GameObject.Find("RedPlayer2").gameObject.transform.DOScale(PlayerbigVector3, bigAndSmallAnimTimer);
            GameObject.Find("RedPlayer1").gameObject.transform.DOScale(PlayerbigVector3, bigAndSmallAnimTimer);

        }
        else if (whichTeam == 1)
        {
            GameObject.Find("BluePlayer2").gameObject.transform.DOScale(PlayerbigVector3, bigAndSmallAnimTimer);
            GameObject.Find("BluePlayer1").gameObject.transform.DOScale(PlayerbigVector3, bigAndSmallAnimTimer);

        }
        yield return new WaitForSeconds(7);
        if (whichTeam == 0)
        {
            GameObject.Find("RedPlayer2").gameObject.transform.DOScale(PlayernormalVector3, bigAndSmallAnimTimer);
            GameObject.Find("RedPlayer1").gameObject.transform.DOScale(PlayernormalVector3, bigAndSmallAnimTimer);
        }
        else if (whichTeam == 1)
        {
            GameObject.Find("BluePlayer2").gameObject.transform.DOScale(PlayernormalVector3, bigAndSmallAnimTimer);
            GameObject.Find("BluePlayer1").gameObject.transform.DOScale(PlayernormalVector3, bigAndSmallAnimTimer);

        }

    }
    /// <summary>
    /// Mirrors powerUp_PlayerBigger with a target scale of 0.75.
    /// </summary>
    public IEnumerator powerUp_PlayerSmaller(int whichTeam)
    {
        if (whichTeam == 0)
        {
            GameObject.Find("RedPlayer2").gameObject.transform.DOScale(PlayersmallVector3, bigAndSmallAnimTimer);
            GameObject.Find("RedPlayer1").gameObject.transform.DOScale(PlayersmallVector3, bigAndSmallAnimTimer);


        }
        else if (whichTeam == 1)
        {
            GameObject.Find("BluePlayer2").gameObject.transform.DOScale(PlayersmallVector3, bigAndSmallAnimTimer);
            GameObject.Find("BluePlayer1").gameObject.transform.DOScale(PlayersmallVector3, bigAndSmallAnimTimer);

        }
        yield return new WaitForSeconds(7);
        if (whichTeam == 0)
        {
            GameObject.Find("RedPlayer2").gameObject.transform.DOScale(PlayernormalVector3, bigAndSmallAnimTimer);
            GameObject.Find("RedPlayer1").gameObject.transform.DOScale(PlayernormalVector3, bigAndSmallAnimTimer);
        }
        else if (whichTeam == 1)
        {
            GameObject.Find("BluePlayer2").gameObject.transform.DOScale(PlayernormalVector3, bigAndSmallAnimTimer);
            GameObject.Find("BluePlayer1").gameObject.transform.DOScale(PlayernormalVector3, bigAndSmallAnimTimer);
        }




    }

    public void PlayerJumpIncrease(int team)
    {
        // A stopped jump effect skips its restore step, so the other team's defaults are put back
        // here.
        StopCoroutine("powerUp_PlayerJumpIncrease");
        StopCoroutine("powerUp_PlayerJumpDecrease");
        // For example, PlayerJumpIncrease(1) resets Red Player2 to 5500 and Red Player1 to 4300
        // before the Blue players get the boost.
        string other = team == 0 ? "Blue" : "Red";
        GameObject.Find(other + "Player2").GetComponent<PlayerController>().ziplama_factor = 5500f;
        GameObject.Find(other + "Player1").GetComponent<PlayerController>().ziplama_factor = 4300f;
        StartCoroutine("powerUp_PlayerJumpIncrease", team);


    }
    public void PlayerJumpDecrease(int team)
    {
        // Same reset-then-start order as PlayerJumpIncrease, ending in the decrease coroutine.
        StopCoroutine("powerUp_PlayerJumpIncrease");
        StopCoroutine("powerUp_PlayerJumpDecrease");
        string other = team == 0 ? "Blue" : "Red";
        GameObject.Find(other + "Player2").GetComponent<PlayerController>().ziplama_factor = 5500f;
        GameObject.Find(other + "Player1").GetComponent<PlayerController>().ziplama_factor = 4300f;
        StartCoroutine("powerUp_PlayerJumpDecrease", team);
    }
    public IEnumerator powerUp_PlayerJumpIncrease(int whichTeam)
    {
        // Writes fixed values rather than scaling the current ones: Player2 goes from 5500 to 7000
        // and Player1 from 4300 to 5500 for 7 s, then both return to the defaults.
        if (whichTeam == 0)
        {
            GameObject.Find("RedPlayer2").GetComponent<PlayerController>().ziplama_factor = 7000f;
            GameObject.Find("RedPlayer1").GetComponent<PlayerController>().ziplama_factor = 5500f;
        }
        else if (whichTeam == 1)
        {
            GameObject.Find("BluePlayer2").GetComponent<PlayerController>().ziplama_factor = 7000f;
            GameObject.Find("BluePlayer1").GetComponent<PlayerController>().ziplama_factor = 5500f;
        }
        yield return new WaitForSeconds(7);
        if (whichTeam == 0)
        {
            GameObject.Find("RedPlayer2").GetComponent<PlayerController>().ziplama_factor = 5500f;
            GameObject.Find("RedPlayer1").GetComponent<PlayerController>().ziplama_factor = 4300f;
        }
        else if (whichTeam == 1)
        {
            GameObject.Find("BluePlayer2").GetComponent<PlayerController>().ziplama_factor = 5500f;
            GameObject.Find("BluePlayer1").GetComponent<PlayerController>().ziplama_factor = 4300f;

        }
    }
    public IEnumerator powerUp_PlayerJumpDecrease(int whichTeam)
    {

        // Halves whatever value is current rather than the default. From the defaults 5500 and
        // 4300 this gives 2750 and 2150. If the same team's increase was just replaced, it halves
        // 7000 and 5500 to 3500 and 2750 instead. The restore after 7 s writes the defaults either
        // way.
        if (whichTeam == 0)
        {
            GameObject.Find("RedPlayer2").GetComponent<PlayerController>().ziplama_factor = GameObject.Find("RedPlayer2").GetComponent<PlayerController>().ziplama_factor / 2f;
            GameObject.Find("RedPlayer1").GetComponent<PlayerController>().ziplama_factor = GameObject.Find("RedPlayer1").GetComponent<PlayerController>().ziplama_factor / 2f;
        }
        else if (whichTeam == 1)
        {
            GameObject.Find("BluePlayer2").GetComponent<PlayerController>().ziplama_factor = GameObject.Find("BluePlayer2").GetComponent<PlayerController>().ziplama_factor / 2f;
            GameObject.Find("BluePlayer1").GetComponent<PlayerController>().ziplama_factor = GameObject.Find("BluePlayer1").GetComponent<PlayerController>().ziplama_factor / 2f;
        }
        yield return new WaitForSeconds(7);
        if (whichTeam == 0)
        {
            GameObject.Find("RedPlayer2").GetComponent<PlayerController>().ziplama_factor = 5500f;
            GameObject.Find("RedPlayer1").GetComponent<PlayerController>().ziplama_factor = 4300f;
        }
        else if (whichTeam == 1)
        {
            GameObject.Find("BluePlayer2").GetComponent<PlayerController>().ziplama_factor = 5500f;
            GameObject.Find("BluePlayer1").GetComponent<PlayerController>().ziplama_factor = 4300f;

        }
    }
    public void PlayerFreeze(int team)
    {
        // At most one freeze timer runs at a time, shared by both teams. The freeze lasts 4
        // seconds, shorter than the other effects. A stopped freeze skips its unfreeze step, so
        // the other team is unfrozen here.
        StopCoroutine("powerUp_PlayerFreeze");
        // For example, PlayerFreeze(0) unfreezes both Blue players, then the coroutine freezes
        // both Red players for 4 s.
        string other = team == 0 ? "Blue" : "Red";
        GameObject.Find(other + "Player2").gameObject.GetComponent<PlayerController>().unfreezePlayer();
        GameObject.Find(other + "Player1").gameObject.GetComponent<PlayerController>().unfreezePlayer();
        StartCoroutine("powerUp_PlayerFreeze", team);
    }
    public IEnumerator powerUp_PlayerFreeze(int whichTeam)
    {
        // freezePlayer and unfreezePlayer on PlayerController do the actual work; this coroutine
        // only decides which pair is affected and when.
        if (whichTeam == 0)
        {
            GameObject.Find("RedPlayer2").gameObject.GetComponent<PlayerController>().freezePlayer();
            GameObject.Find("RedPlayer1").gameObject.GetComponent<PlayerController>().freezePlayer();
        }
        else if (whichTeam == 1)
        {
            GameObject.Find("BluePlayer2").gameObject.GetComponent<PlayerController>().freezePlayer();
            GameObject.Find("BluePlayer1").gameObject.GetComponent<PlayerController>().freezePlayer();

        }
        yield return new WaitForSeconds(4);
        if (whichTeam == 0)
        {
            GameObject.Find("RedPlayer2").gameObject.GetComponent<PlayerController>().unfreezePlayer();
            GameObject.Find("RedPlayer1").gameObject.GetComponent<PlayerController>().unfreezePlayer();
        }
        else if (whichTeam == 1)
        {
            GameObject.Find("BluePlayer2").gameObject.GetComponent<PlayerController>().unfreezePlayer();
            GameObject.Find("BluePlayer1").gameObject.GetComponent<PlayerController>().unfreezePlayer();

        }
    }


    //TAHTA
    public void PlayerBasketIncrease(int team)
    {
        // At most one basket timer runs at a time, shared by both teams. A stopped one skips its
        // restore step, so the other team's basket is restored here.
        StopCoroutine("powerUp_BasketIncrease");
        StopCoroutine("powerUp_BasketDecrease");
        // The basket object names are built from this prefix, and the outer parts are found by
        // appending outparts_, as in RedonlyPota_outparts_. For example, PlayerBasketIncrease(0)
        // restores the blue basket and then enlarges the red one.
        string other = team == 0 ? "BlueonlyPota_" : "RedonlyPota_";
        GameObject.Find(other).transform.DOScale(new Vector3(1f, 1f, 1f), bigAndSmallAnimTimer / 2f);
        GameObject.Find(other).transform.DOLocalMove(new Vector3(0f, 0f, 0f), bigAndSmallAnimTimer / 2f);
        GameObject.Find(other + "outparts_").transform.DOLocalMove(new Vector3(0f, 0, 0), bigAndSmallAnimTimer / 2f);
        StartCoroutine("powerUp_BasketIncrease", team);
    }
    public void PlayerBasketDecrease(int team)
    {
        StopCoroutine("powerUp_BasketIncrease");
        StopCoroutine("powerUp_BasketDecrease");
        // Same as PlayerBasketIncrease, ending in the shrink coroutine.
        string other = team == 0 ? "BlueonlyPota_" : "RedonlyPota_";
        GameObject.Find(other).transform.DOScale(new Vector3(1f, 1f, 1f), bigAndSmallAnimTimer / 2f);
        GameObject.Find(other).transform.DOLocalMove(new Vector3(0f, 0f, 0f), bigAndSmallAnimTimer / 2f);
        GameObject.Find(other + "outparts_").transform.DOLocalMove(new Vector3(0f, 0, 0), bigAndSmallAnimTimer / 2f);
        StartCoroutine("powerUp_BasketDecrease", team);
    }


    public IEnumerator powerUp_BasketIncrease(int whichTeam)
    {
        // Scales the basket to 1.22 and lifts it to local y 0.56, with an x offset of 0.02 for red
        // and -0.02 for blue, while the outer parts move to local x 0.685. All of this tweens over
        // 0.15 s.
        if (whichTeam == 0)
        {

            GameObject.Find("RedonlyPota_").transform.DOScale(new Vector3(1.22f, 1.22f, 1.22f), bigAndSmallAnimTimer / 2f);
            GameObject.Find("RedonlyPota_").transform.DOLocalMove(new Vector3(0.02f, 0.56f, 0f), bigAndSmallAnimTimer / 2f);
            GameObject.Find("RedonlyPota_outparts_").transform.DOLocalMove(new Vector3(0.685f, 0f, 0f), bigAndSmallAnimTimer / 2f);


        }
        else if (whichTeam == 1)
        {


            GameObject.Find("BlueonlyPota_").transform.DOScale(new Vector3(1.22f, 1.22f, 1.22f), bigAndSmallAnimTimer / 2f);
            GameObject.Find("BlueonlyPota_").transform.DOLocalMove(new Vector3(-0.02f, 0.56f, 0f), bigAndSmallAnimTimer / 2f);
            GameObject.Find("BlueonlyPota_outparts_").transform.DOLocalMove(new Vector3(0.685f, 0f, 0f), bigAndSmallAnimTimer / 2f);

        }

        // The basket effect lasts six seconds, one less than the ball, player-size and jump
        // effects.
        yield return new WaitForSeconds(6);
        if (whichTeam == 0)
        {
            GameObject.Find("RedonlyPota_").transform.DOScale(new Vector3(1f, 1f, 1f), bigAndSmallAnimTimer / 2f);
            GameObject.Find("RedonlyPota_").transform.DOLocalMove(new Vector3(0f, 0f, 0f), bigAndSmallAnimTimer / 2f);
            GameObject.Find("RedonlyPota_outparts_").transform.DOLocalMove(new Vector3(0f, 0, 0), bigAndSmallAnimTimer / 2f);
        }
        else if (whichTeam == 1)
        {
            GameObject.Find("BlueonlyPota_").transform.DOScale(new Vector3(1f, 1f, 1f), bigAndSmallAnimTimer / 2f);
            GameObject.Find("BlueonlyPota_").transform.DOLocalMove(new Vector3(0f, 0f, 0f), bigAndSmallAnimTimer / 2f);
            GameObject.Find("BlueonlyPota_outparts_").transform.DOLocalMove(new Vector3(0f, 0, 0), bigAndSmallAnimTimer / 2f);
        }
    }

    public IEnumerator powerUp_BasketDecrease(int whichTeam)
    {

        // Shrinks the basket to 0.77 and lowers it to local y -0.53, with x -0.04 for red and 0.04
        // for blue, while the outer parts move to local x -0.48. After 6 s it returns to scale 1
        // and local zero, like the increase.
        if (whichTeam == 0)
        {
            GameObject.Find("RedonlyPota_").transform.DOScale(new Vector3(0.77f, 0.77f, 0.77f), bigAndSmallAnimTimer / 2f);
            GameObject.Find("RedonlyPota_").transform.DOLocalMove(new Vector3(-0.04f, -0.53f, 0f), bigAndSmallAnimTimer / 2f);
            GameObject.Find("RedonlyPota_outparts_").transform.DOLocalMove(new Vector3(-0.48f, 0, 0), bigAndSmallAnimTimer / 2f);


        }
        else if (whichTeam == 1)
        {

            GameObject.Find("BlueonlyPota_").transform.DOScale(new Vector3(0.77f, 0.77f, 0.77f), bigAndSmallAnimTimer / 2f);
            GameObject.Find("BlueonlyPota_").transform.DOLocalMove(new Vector3(0.04f, -0.53f, 0f), bigAndSmallAnimTimer / 2f);
            GameObject.Find("BlueonlyPota_outparts_").transform.DOLocalMove(new Vector3(-0.48f, 0, 0), bigAndSmallAnimTimer / 2f);
        }
        yield return new WaitForSeconds(6);
        if (whichTeam == 0)
        {
            GameObject.Find("RedonlyPota_").transform.DOScale(new Vector3(1f, 1f, 1f), bigAndSmallAnimTimer / 2f);
            GameObject.Find("RedonlyPota_").transform.DOLocalMove(new Vector3(0f, 0f, 0f), bigAndSmallAnimTimer / 2f);
            GameObject.Find("RedonlyPota_outparts_").transform.DOLocalMove(new Vector3(0f, 0, 0), bigAndSmallAnimTimer / 2f);
        }
        else if (whichTeam == 1)
        {
            GameObject.Find("BlueonlyPota_").transform.DOScale(new Vector3(1f, 1f, 1f), bigAndSmallAnimTimer / 2f);
            GameObject.Find("BlueonlyPota_").transform.DOLocalMove(new Vector3(0f, 0f, 0f), bigAndSmallAnimTimer / 2f);
            GameObject.Find("BlueonlyPota_outparts_").transform.DOLocalMove(new Vector3(0f, 0, 0), bigAndSmallAnimTimer / 2f);
        }
    }

    #endregion

    #endregion

}
