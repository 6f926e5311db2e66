/*
 * Drives computer-controlled kicks by pressing and releasing the one-button kick handlers on the
 * PlayerButtonControls component of "ControlButtonsPanel". It does this for blue whenever
 * MainScript.cpuMode is set, and for red as well when _cpuvscpumode is also set. Each side has its
 * own copies of the state: canKick, canKick2 and startWaitFlag for blue, and the
 * underscore-suffixed fields for red. Update kicks for a side only after its startWaitFlag is
 * cleared, and only AI_TurnNormalMode, startDelay or their red counterparts clear it, after a
 * first kick and a wait. resetVariables stops those start coroutines by name, releases both kicks
 * and sets the flags back to their initial values, so normal kicking waits for a new start
 * sequence.
 */
using System.Collections; using System.Collections.Generic; using UnityEngine; public class Player_AI : MonoBehaviour { private bool cpuFlag; private bool canKick; private bool canKick2; private bool canKick_; private bool canKick2_; private Transform ballPoint; private GameObject p1, p2, p3, p4; MainScript m; private bool startWaitFlag = true; private bool startWaitFlag_ = true; public bool canJumpNow_ExternalFactor = true; void Start() { canKick = true; canKick2 = true; canKick_ = true; canKick2_ = true; canJumpNow_ExternalFactor = true; p1 = GameObject.Find("BluePlayer1").gameObject; p2 = GameObject.Find("BluePlayer2").gameObject; p3 = GameObject.Find("RedPlayer1").gameObject; p4 = GameObject.Find("RedPlayer2").gameObject; startWaitFlag = true; startWaitFlag_ = true; m = GameObject.Find("MainObj").GetComponent<MainScript>(); } public void resetVariables() { StopCoroutine("startDelay"); StopCoroutine("defence_FirstRedAttackNum"); StopCoroutine("AI_TurnNormalMode"); StopCoroutine("firstkickFunc"); StopCoroutine("startDelay_"); StopCoroutine("defence_FirstRedAttackNum_"); StopCoroutine("AI_TurnNormalMode_"); StopCoroutine("firstkickFunc_"); GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease();
        // Releasing both sides here means no kick stays held if a coroutine stopped above was
        // halted between its hold and its release.
        GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease();
        GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease();
        GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease();

        // Update searches for MainObj and Top every frame, so a changed mode or ball object is
        // picked up at once. When the ball is within 5.5 units of either of the side's players and
        // canKick2 allows it, the running kickFunc is stopped and restarted immediately. canKick2
        // then stays false for 0.4–1 s through canKick2Changer, which limits these forced kicks to
        // one per window. Otherwise kickFunc starts whenever canKick is true. A kickFunc cycle
        // holds for 0.1–0.4 s and then cools down for 1–2.5 s, so canKick returns after 1.1–2.9 s.
        // In single-player only the hold depends on canJumpNow_ExternalFactor; the release does
        // not.
        canKick = true; canKick2 = true; startWaitFlag = true; canKick_ = true; canKick2_ = true; startWaitFlag_ = true; } IEnumerator canKick2Changer() { float q = Random.Range(0.4f, 1f); yield return new WaitForSeconds(q); canKick2 = true; } IEnumerator canKick2Changer_() { float q = Random.Range(0.4f, 1f); yield return new WaitForSeconds(q); canKick2_ = true; } void Update() { cpuFlag = GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().cpuMode; ballPoint = GameObject.Find("Top").gameObject.transform; if (cpuFlag) { if ((Vector2.Distance(p1.gameObject.transform.position, ballPoint.position) < 5.5f || Vector2.Distance(p2.gameObject.transform.position, ballPoint.position) < 5.5f) && canKick2 && !startWaitFlag) { StartCoroutine("canKick2Changer"); canKick2 = false; StopCoroutine("kickFunc"); canKick = true; StartCoroutine("kickFunc"); } else if (cpuFlag && canKick && !startWaitFlag) StartCoroutine("kickFunc"); } if (cpuFlag && GameObject.Find("MainObj").gameObject.GetComponent<MainScript>()._cpuvscpumode) { if ((Vector2.Distance(p3.gameObject.transform.position, ballPoint.position) < 5.5f || Vector2.Distance(p4.gameObject.transform.position, ballPoint.position) < 5.5f) && canKick2_ && !startWaitFlag_) { print("yakin"); StartCoroutine("canKick2Changer_"); canKick2_ = false; StopCoroutine("kickFunc_"); canKick_ = true; StartCoroutine("kickFunc_"); } else if (cpuFlag && canKick_ && !startWaitFlag_) StartCoroutine("kickFunc_"); } } IEnumerator kickFunc() { canKick = false; if (PlayerPrefs.GetInt("isMultiplayer_") == 0) { if (PlayerPrefs.GetInt("isThisTournamentMatch") == 0) { if (canJumpNow_ExternalFactor) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickHold(); } else if (PlayerPrefs.GetInt("isThisTournamentMatch") == 1) { if (canJumpNow_ExternalFactor) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickHold(); } } else if (PlayerPrefs.GetInt("isMultiplayer_") == 1) { if (PlayerPrefs.GetInt("currentSide") == 0) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickHold(); else if (PlayerPrefs.GetInt("currentSide") == 1) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickHold(); } float t = Random.Range(0.1f, 0.4f); yield return new WaitForSeconds(t); if (PlayerPrefs.GetInt("isMultiplayer_") == 0) { GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease(); } else if (PlayerPrefs.GetInt("isMultiplayer_") == 1) { if (PlayerPrefs.GetInt("currentSide") == 0) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease(); else if (PlayerPrefs.GetInt("currentSide") == 1) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease(); } if (m.macBittimi) { GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease();
            // When m.macBittimi is set, both sides are released no matter which side or mode is
            // active, so neither kick stays held past this point.
            GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease();
        } t = Random.Range(1f, 2.5f); yield return new WaitForSeconds(t); canKick = true; } IEnumerator kickFunc_() { canKick_ = false; if (PlayerPrefs.GetInt("isMultiplayer_") == 0) { if (PlayerPrefs.GetInt("isThisTournamentMatch") == 0) { if (canJumpNow_ExternalFactor) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickHold(); } else if (PlayerPrefs.GetInt("isThisTournamentMatch") == 1) { if (canJumpNow_ExternalFactor) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickHold(); } } else if (PlayerPrefs.GetInt("isMultiplayer_") == 1) { if (PlayerPrefs.GetInt("currentSide") == 0) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickHold(); else if (PlayerPrefs.GetInt("currentSide") == 1) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickHold(); } float t = Random.Range(0.1f, 0.4f); yield return new WaitForSeconds(t); if (PlayerPrefs.GetInt("isMultiplayer_") == 0) { GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease(); } else if (PlayerPrefs.GetInt("isMultiplayer_") == 1) { if (PlayerPrefs.GetInt("currentSide") == 0) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease(); else if (PlayerPrefs.GetInt("currentSide") == 1) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease(); } if (m.macBittimi) { GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease();
            // kickFunc_ mirrors kickFunc for red, using canKick_ and red handlers in
            // single-player. In multiplayer it follows currentSide exactly as kickFunc does, so
            // the side it presses is chosen by that setting and not by which coroutine runs.
            GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease();
        } t = Random.Range(1f, 2.5f); yield return new WaitForSeconds(t); canKick_ = true; } IEnumerator firstkickFunc() { if (PlayerPrefs.GetInt("isMultiplayer_") == 0) { GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickHold(); } else if (PlayerPrefs.GetInt("isMultiplayer_") == 1) { if (PlayerPrefs.GetInt("currentSide") == 0) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickHold(); else if (PlayerPrefs.GetInt("currentSide") == 1) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickHold(); } float t = Random.Range(0.1f, 0.4f); yield return new WaitForSeconds(t); if (PlayerPrefs.GetInt("isMultiplayer_") == 0) { GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease(); } else if (PlayerPrefs.GetInt("isMultiplayer_") == 1) { if (PlayerPrefs.GetInt("currentSide") == 0) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease(); else if (PlayerPrefs.GetInt("currentSide") == 1) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease(); } } IEnumerator firstkickFunc_() { if (PlayerPrefs.GetInt("isMultiplayer_") == 0) { GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickHold(); } else if (PlayerPrefs.GetInt("isMultiplayer_") == 1) { if (PlayerPrefs.GetInt("currentSide") == 0) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickHold(); else if (PlayerPrefs.GetInt("currentSide") == 1) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickHold(); } float t = Random.Range(0.1f, 0.4f); yield return new WaitForSeconds(t); if (PlayerPrefs.GetInt("isMultiplayer_") == 0) { GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease(); } else if (PlayerPrefs.GetInt("isMultiplayer_") == 1) { if (PlayerPrefs.GetInt("currentSide") == 0) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease(); else if (PlayerPrefs.GetInt("currentSide") == 1) GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease(); } }

    /// <summary>
    /// Starts normal kicking for blue after a one-off first kick. It is reached through
    /// defence_FirstRedAttackNum.
    /// </summary>
    IEnumerator AI_TurnNormalMode()
    {
        // If cpuMode is off, startWaitFlag stays true and Update never kicks for blue.
        if (GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().cpuMode)
        {
            // firstkickFunc taps once, holding for 0.1–0.4 s and then releasing, with no cooldown
            // and no canJumpNow_ExternalFactor check. It chooses its side from isMultiplayer_ and
            // currentSide like kickFunc.
            StartCoroutine("firstkickFunc");
            // The 2.5 s pause keeps the first kick from overlapping the first kickFunc that Update
            // starts once the flag clears.
            yield return new WaitForSeconds(2.5f);
            startWaitFlag = false;
        }
    }

    /// <summary>
    /// Red counterpart of AI_TurnNormalMode. It needs both cpuMode and _cpuvscpumode, matching the
    /// condition Update uses for red.
    /// </summary>
    IEnumerator AI_TurnNormalMode_()
    {
        if (GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().cpuMode && GameObject.Find("MainObj").gameObject.GetComponent<MainScript>()._cpuvscpumode)
        {
            StartCoroutine("firstkickFunc_");
            yield return new WaitForSeconds(2.5f);
            startWaitFlag_ = false;
        }
    }

    /// <summary>
    /// Public entry point that starts the delayed blue start-up sequence. Because it is started by
    /// name, resetVariables can stop it.
    /// </summary>
    public void defence_FirstRedAttack()
    {
        print("defence_FirstRedAttack");
        StartCoroutine("defence_FirstRedAttackNum");
    }

    /// <summary>
    /// Public entry point for the red start-up sequence, stoppable by name in resetVariables.
    /// </summary>
    public void defence_FirstRedAttack_()
    {
        print("defence_FirstRedAttack_");
        StartCoroutine("defence_FirstRedAttackNum_");
    }

    public IEnumerator defence_FirstRedAttackNum()
    {
        print("defence_FirstRedAttackNum");
        // A random delay of 0.32–0.42 s before the first kick, then control passes to
        // AI_TurnNormalMode.
        yield return new WaitForSeconds(Random.Range(0.32f, 0.42f));
        StartCoroutine("AI_TurnNormalMode");
    }

    public IEnumerator defence_FirstRedAttackNum_()
    {
        print("defence_FirstRedAttackNum_");
        // Same 0.32–0.42 s delay, then AI_TurnNormalMode_ starts the red first kick.
        yield return new WaitForSeconds(Random.Range(0.32f, 0.42f));
        StartCoroutine("AI_TurnNormalMode_");
    }

    /// <summary>
    /// Alternative blue start-up sequence, also stopped by name in resetVariables. Its timing
    /// depends on m.sira_Red and currentSide.
    /// </summary>
    IEnumerator startDelay(float t)
    {
        // Waiting until the end of the frame before stopping kickFunc stops any kickFunc that
        // Update starts during this frame as well.
        yield return new WaitForEndOfFrame();
        StopCoroutine("kickFunc");

        // In this branch blue only waits 3 s and then falls through to the first kick below.
        if(m.sira_Red)
        {
            yield return new WaitForSeconds(3f);
            print("first kick HERE 1");
        } 
        else if(!m.sira_Red)
        {
            print("first kick HERE 2");
            yield return new WaitForSeconds(2.2f);
            // A currentSide of 0, or an unset key (GetInt returns 0), runs the scripted blue
            // tap-then-hold. A side of 1 skips it.
            if(PlayerPrefs.GetInt( "currentSide") != 1)
            {
                // A one-frame tap, 0.5 s pause, then a 1 s hold. With the 2.2 s wait this lasts
                // about 3.7 s before the first kick below.
                GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickHold();
                yield return new WaitForEndOfFrame();
                GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease();
                yield return new WaitForSeconds(.5f);
                GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickHold();
                yield return new WaitForSeconds(1f);
                GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_onebuttonmodeKickRelease();
            }
        }

        // As in AI_TurnNormalMode, normal kicking begins 2.5 s after the first kick, and only in
        // cpuMode.
        if (GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().cpuMode)
        {
            StartCoroutine("firstkickFunc");
            yield return new WaitForSeconds(2.5f);
            startWaitFlag = false;
        }
    }

    /// <summary>
    /// Red start-up sequence, mirroring startDelay with the sira_Red cases swapped. It has no
    /// end-of-frame wait before stopping kickFunc_.
    /// </summary>
    IEnumerator startDelay_(float t)
    {
        StopCoroutine("kickFunc_");

        // If _cpuvscpumode is off, neither branch runs and the check below also fails, so the
        // coroutine only stops kickFunc_ and ends.
        if (m.sira_Red && GameObject.Find("MainObj").gameObject.GetComponent<MainScript>()._cpuvscpumode)
        {
            yield return new WaitForSeconds(2.2f);
            // The same tap, pause and 1 s hold as in startDelay, applied to red.
            GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickHold();
            yield return new WaitForEndOfFrame();
            GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease();
            yield return new WaitForSeconds(.5f);
            GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickHold();
            yield return new WaitForSeconds(1f);
            GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_onebuttonmodeKickRelease();
        }
        else if (!m.sira_Red && GameObject.Find("MainObj").gameObject.GetComponent<MainScript>()._cpuvscpumode)
        {
            // When red does not take the scripted kick, it waits 3 s, as blue does in startDelay.
            yield return new WaitForSeconds(3f);
        }

        if (GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().cpuMode && GameObject.Find("MainObj").gameObject.GetComponent<MainScript>()._cpuvscpumode)
        {
            StartCoroutine("firstkickFunc_");
            // Red waits 1.5 s here, not 2.5 s as elsewhere, before Update may kick for it.
            yield return new WaitForSeconds(1.5f);
            startWaitFlag_ = false;
        }


    }
}
