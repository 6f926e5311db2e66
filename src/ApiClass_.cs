/*
 * Runs the game's online layer from one persistent component. Every server call builds a query URL
 * from values kept in PlayerPrefs (device id, session hash, user id) and passes it to getRequest.
 * getRequest retries up to three attempts, then starts a response coroutine chosen by name with
 * the parsed LitJson data. Startup runs startFake to open or reopen the device session, then
 * firstRegistration chains leaderboard, personal info and season requests whose handlers fill UI
 * labels. Matchmaking runs from the mpRoom methods through getOpponentUsers, multiMatchStarting
 * and startGameApi, and endGameFunction reports the scores. Looping label animations restart
 * themselves by name so a matching StopCoroutine string ends them, and much state is shared with
 * MainScript and scene objects found by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

/// <summary>
/// Awake keeps this object across scenes. The public methods are reached from UI callbacks; most
/// others are reached by name through StartCoroutine, so renaming a coroutine or handler breaks the
/// string that starts it.
/// </summary>
public class ApiClass_ : MonoBehaviour
{

    string phone_id;
    string hash;

    /// <summary>
    /// Index of the opponent chosen in getOpponentUsers, used in opponentId, opponentName and
    /// opponentScores. startGameApi, multiMatchStarting and endGameFunction read it again, so it
    /// must stay inside the lists until the match is reported.
    /// </summary>
    public int selectedOpponentHomeArrayId;
    public GameObject okButtonRed;
    public GameObject okButtonGreen;
    public GameObject connectServerLabel;
    public GameObject connecttedServerLabel;
    public GameObject nicknameField;
    public GameObject validBar;
    public GameObject validLabel;
    public GameObject whichSeason;
    public GameObject howManyDaysLeft;
    public GameObject myNick;
    public GameObject myWinCount;
    public GameObject myLossCount;
    public GameObject myinfoPoint;
    public GameObject myinfoRanking;
    public GameObject LPage;

    /// <summary>
    /// Parallel lists filled by position in getOpponentUsers: entry i of each describes the same
    /// server user. They are written through the indexer, which does not grow a list, so each must
    /// already hold at least as many entries as the server returns.
    /// </summary>
    public List<string> opponentName = new List<string>();
    public List<string> opponentId = new List<string>();
    public List<string> opponentScores = new List<string>();
    /// <summary>
    /// Rows of the full leaderboard, one array per column (rank, name, score, wins, losses).
    /// FullleaderBoard indexes them 0 to 9, so each needs at least ten elements.
    /// </summary>
    public GameObject[] Lobjs;
    public GameObject[] LNobjs;
    public GameObject[] LSobjs;
    public GameObject[] LWobjs;
    public GameObject[] LLobjs;

    /// <summary>
    /// Page count taken from the last board response; LeaderBoardFullStartNext stops advancing once
    /// currentPage equals it.
    /// </summary>
    int lastPage;
    /// <summary>
    /// Rank and score parsed from the personal info response; the rank chooses the starting page in
    /// LeaderBoardFullStart.
    /// </summary>
    public int myCurrentlyRank;
    public int myCurrentlyScore;

    /// <summary>
    /// Page shown by the full leaderboard, counted from 1. It is set from the rank, moved by the
    /// Next and Prev methods, and used by FullleaderBoard to number rows.
    /// </summary>
    int currentPage;
    public bool isOnline;
    /// <summary>
    /// Set by startFake on the first launch and read by connectServerCheck to route the player to
    /// the register screen.
    /// </summary>
    bool doesRegisterRequired;

    void Start()
    {
    }

    /// <summary>
    /// Response handler reached by name from getRequest; it only logs the status and the returned
    /// date field.
    /// </summary>
    IEnumerator lead_2(LitJson.JsonData data)
    {
        if ((int)data["status"] == 1)
        {
            print("gettime geldi");
            print(data["tarih"].ToString());
        }
        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// Downloads url and passes its JSON to the coroutine named my_func. timer and failed are the
    /// starting timeout state, and sayac counts attempts already made. Each failure kind (timeout,
    /// transport error, empty body, bad JSON) starts a fresh request with sayac + 1 while sayac is
    /// below 2. One call therefore makes at most three attempts: sayac 0, 1 and 2.
    /// </summary>
    IEnumerator getRequest(string url, float timer, bool failed, string my_func, int sayac)
    {
        WWW www = new WWW(url);
        // Polls once per frame. timer accumulates Time.deltaTime, so a request still pending after
        // about 30 seconds counts as failed.
        while (!www.isDone)
        {
            if (timer > 30.0f)
            {
                failed = true;
                break;
            }
            timer += Time.deltaTime;
            yield return null;
        }


        // On the third timeout (sayac 2) no retry starts and MainScript is told to show its server
        // error. Either way the WWW is disposed before the coroutine ends.
        if (failed)
        {
            if (sayac < 2)
            {
                print("Timeout. - " + my_func);
                StartCoroutine(getRequest(url, 0.0f, false, my_func, sayac + 1));
            }
            else
            {
                print("Timeout 3 times - " + my_func);
                GameObject.Find("MainObj").GetComponent<MainScript>().serverErrorOccurredFirstIn();
            }
            www.Dispose();
            yield break;

        }

        // A non-null error string means the transfer finished but failed; it uses the same retry
        // rule as the timeout path.
        if (www.error != null)
        {
            if (sayac < 2)
            {
                print("Yüklendi ama hata var  - " + my_func + " = " + www.error.ToString());
                StartCoroutine(getRequest(url, 0.0f, false, my_func, sayac + 1));
            }
            else
            {
                print("Yüklendi ama hata var 3 times - " + my_func);
                GameObject.Find("MainObj").GetComponent<MainScript>().serverErrorOccurredFirstIn();
            }
            www.Dispose();
            yield break;

        }

        // An empty body is also retried under the same rule, and after the third empty body
        // MainScript shows its server error.
        if (www.text.ToString() == string.Empty)
        {
            if (sayac < 2)
            {
                print("Sayfa yüklendi. Hata Yok ama Boş sayfa. - " + my_func);
                StartCoroutine(getRequest(url, 0.0f, false, my_func, sayac + 1));
            }
            else
            {
                print("Sayfa yüklendi. Hata Yok ama Boş sayfa. 3 times - " + my_func);
                GameObject.Find("MainObj").GetComponent<MainScript>().serverErrorOccurredFirstIn();
            }
            www.Dispose();
            yield break;
        }

        print("Sayfa yüklendi. - " + my_func);

        try
        {
            // Parses first, then starts the handler by its string name with the data as its single
            // argument. The handler must be an IEnumerator method of this class that takes one
            // LitJson.JsonData parameter.
            LitJson.JsonData data = LitJson.JsonMapper.ToObject(www.text);
            StartCoroutine(my_func, data);
            www.Dispose();
        }
        catch (LitJson.JsonException)
        {
            // Only LitJson.JsonException is caught here; a malformed body is retried under the
            // same sayac rule as the other failures.
            if (sayac < 2)
            {
                print("JSON Bozuk - " + my_func);
                StartCoroutine(getRequest(url, 0.0f, false, my_func, sayac + 1));
            }
            else
            {
                print("Sayfa yüklendi. Hata Yok ama Boş sayfa. 3 times - " + my_func);
            }
            www.Dispose();
            GameObject.Find("MainObj").GetComponent<MainScript>().serverErrorOccurredFirstIn();
        }

        yield return new WaitForEndOfFrame();
    }

    void Awake()
    {
        // Keeps this object, its fields and its running coroutines across scene loads, so session
        // state and the opponent lists survive a scene change.
        DontDestroyOnLoad(gameObject);
    }

    /// <summary>
    /// Seven name and score labels for the short leaderboard. leaderBoard and leaderBoard_2 write
    /// indices 0 to 6, so each array needs at least seven elements.
    /// </summary>
    public GameObject[] nick_;
    public GameObject[] puan_;

    /// <summary>
    /// Hides g after a 0.3 second delay.
    /// </summary>
    IEnumerator panelDeaktif(GameObject g)
    {
        yield return new WaitForSeconds(0.3f);
        g.SetActive(false);
    }
    /// <summary>
    /// spamFlag blocks repeated taps for 0.75 s. permissionFlag stays false after a registration
    /// attempt until the registration handler reports failure.
    /// </summary>
    bool spamFlag = true;
    bool permissionFlag = true;

    IEnumerator spamFlagChange()
    {
        yield return new WaitForSeconds(0.75f);
        spamFlag = true;
    }

    /// <summary>
    /// Cycles the connecting label through dot frames every 0.65 s and then restarts itself by
    /// name. Starting it by string is what lets StopCoroutine("connectLabelChanger") in
    /// connectedLabelChanger end the loop.
    /// </summary>
    IEnumerator connectLabelChanger()
    {
        connectServerLabel.GetComponent<UILabel>().text = "CONNECTING TO SERVER.  ";
        yield return new WaitForSeconds(0.65f);
        connectServerLabel.GetComponent<UILabel>().text = "CONNECTING TO SERVER.. ";
        yield return new WaitForSeconds(0.65f);
        connectServerLabel.GetComponent<UILabel>().text = "CONNECTING TO SERVER...";
        yield return new WaitForSeconds(0.65f);
        connectServerLabel.GetComponent<UILabel>().text = "CONNECTING TO SERVER   ";
        yield return new WaitForSeconds(0.65f);
        StartCoroutine("connectLabelChanger");
    }

    /// <summary>
    /// Runs after the server accepts the session. It waits 1.5 s, stops the dot animation, fades
    /// the connecting text out and the connected text in, fades the whole connecting panel, then
    /// hands over to connectServerCheck.
    /// </summary>
    IEnumerator connectedLabelChanger()
    {
        yield return new WaitForSeconds(1.5f);
        StopCoroutine("connectLabelChanger");
        TweenAlpha.Begin(connectServerLabel, 0.15f, 0f);
        yield return new WaitForSeconds(0.1f);
        TweenAlpha.Begin(connecttedServerLabel, 0.15f, 1f);
        yield return new WaitForSeconds(1.2f);
        TweenAlpha.Begin(GameObject.Find("ConnectingToserver"), 0.3f, 0f);
        yield return new WaitForSeconds(0.05f);

        StartCoroutine("connectServerCheck");
    }

    /// <summary>
    /// Chooses the next screen. A first launch (doesRegisterRequired) or a device with no stored
    /// myUserID goes to registration, with MainScript's first-register flag set. Otherwise the
    /// logging screen shows while two coroutines animate and then finish the login.
    /// </summary>
    IEnumerator connectServerCheck()
    {
        yield return new WaitForSeconds(0.2f);
        if (doesRegisterRequired)
        {
            GameObject.Find("MainObj").GetComponent<MainScript>().firstRegisterScreenPanel.SetActive(true);
            GameObject.Find("MainObj").GetComponent<MainScript>().firstRegistertoMultiplayer = true;
            TweenAlpha.Begin(GameObject.Find("RegisterScreen"), 0.3f, 1f);
        }
        else if (PlayerPrefs.GetString("myUserID") == string.Empty)
        {
            GameObject.Find("MainObj").GetComponent<MainScript>().firstRegisterScreenPanel.SetActive(true);
            GameObject.Find("MainObj").GetComponent<MainScript>().firstRegistertoMultiplayer = true;
            TweenAlpha.Begin(GameObject.Find("RegisterScreen"), 0.3f, 1f);
        }
        else
        {

            TweenAlpha.Begin(GameObject.Find("LoggingScreen"), 0.15f, 1f);
            StartCoroutine("loginScreenChange");
            StartCoroutine("loginScreenChangeDone");
        }

    }

    /// <summary>
    /// Same self-restarting dot animation as connectLabelChanger, on the label named ldslds;
    /// loginScreenChangeDone stops it.
    /// </summary>
    IEnumerator loginScreenChange()
    {
        GameObject g = GameObject.Find("ldslds");
        g.GetComponent<UILabel>().text = "LOGGING IN.  ";
        yield return new WaitForSeconds(0.65f);
        g.GetComponent<UILabel>().text = "LOGGING IN.. ";
        yield return new WaitForSeconds(0.65f);
        g.GetComponent<UILabel>().text = "LOGGING IN...";
        yield return new WaitForSeconds(0.65f);
        g.GetComponent<UILabel>().text = "LOGGING IN   ";
        yield return new WaitForSeconds(0.65f);
        StartCoroutine("loginScreenChange");
    }

    /// <summary>
    /// Waits a fixed 3.2 s rather than on any request, stops the animation and shows the success
    /// text for 1.3 s. It then fades the logging screen and opens the multiplayer menu only when
    /// netStatus_ is NetVerified, also turning Esc back on.
    /// </summary>
    IEnumerator loginScreenChangeDone()
    {
        GameObject g = GameObject.Find("ldslds");
        yield return new WaitForSeconds(3.2f);
        StopCoroutine("loginScreenChange");
        g.GetComponent<UILabel>().text = " SUCCEDD!   ";
        yield return new WaitForSeconds(0.65f);
        g.GetComponent<UILabel>().text = " SUCCEDD!   ";
        yield return new WaitForSeconds(0.65f);
        TweenAlpha.Begin(GameObject.Find("LoggingScreen"), 0.15f, 0f);

        print("login done");
        if (PlayerPrefs.GetString("netStatus_") == "NetVerified")
        {
            GameObject.Find("MainObj").GetComponent<MainScript>().MuliplayerMenuIn();
            GameObject.Find("MainObj").GetComponent<MainScript>().escCanClickable = true;
        }
    }

    /// <summary>
    /// Shows the green OK button and hides the red one; Update calls it every frame while the
    /// nickname is acceptable.
    /// </summary>
    void regButtonEnabled()
    {
        okButtonRed.SetActive(false);
        okButtonGreen.SetActive(true);
    }

    /// <summary>
    /// Reverse of regButtonEnabled; Update calls it every frame while the nickname is rejected.
    /// </summary>
    void regButtonDisabled()
    {
        okButtonGreen.SetActive(false);
        okButtonRed.SetActive(true);
    }

    /// <summary>
    /// Entry point for the register button, and both flags must be true for it to act. spamFlag
    /// comes back after 0.75 s, but permissionFlag is set true again only by the failure branch of
    /// userNickNameRegistration. After a successful registration this method therefore does
    /// nothing.
    /// </summary>
    public void tryRegisterUsername()
    {
        if (spamFlag && permissionFlag)
        {
            spamFlag = false;
            permissionFlag = false;

            StartCoroutine("spamFlagChange");
            StartCoroutine("validUserNameTest");
        }
    }

    /// <summary>
    /// Fades the register screen 1 s after success and, when netStatus_ is NetVerified, opens the
    /// multiplayer menu.
    /// </summary>
    IEnumerator successRegisterEnd()
    {
        yield return new WaitForSeconds(1.0f);
        TweenAlpha.Begin(GameObject.Find("RegisterScreen"), 0.15f, 0f);
        if (PlayerPrefs.GetString("netStatus_") == "NetVerified")
        {
            GameObject.Find("MainObj").GetComponent<MainScript>().MuliplayerMenuIn();
        }
    }

    /// <summary>
    /// Dot animation on validLabel. It restarts itself by name until the success branch of
    /// userNickNameRegistration calls StopCoroutine("checkingnum").
    /// </summary>
    IEnumerator checkingnum()
    {
        validLabel.GetComponent<UILabel>().text = "CHECKING.  ";
        yield return new WaitForSeconds(0.65f);
        validLabel.GetComponent<UILabel>().text = "CHECKING.. ";
        yield return new WaitForSeconds(0.65f);
        validLabel.GetComponent<UILabel>().text = "CHECKING...";
        yield return new WaitForSeconds(0.65f);
        validLabel.GetComponent<UILabel>().text = "CHECKING   ";
        yield return new WaitForSeconds(0.65f);
        StartCoroutine("checkingnum");
    }

    /// <summary>
    /// Shows the validation bar and starts the checking animation, then waits a random 2 to 5 s. It
    /// then sends the nickname with the stored currentHash, and the result arrives in
    /// userNickNameRegistration. The bar fades 0.15 s after the request starts, whenever the
    /// response arrives.
    /// </summary>
    IEnumerator validUserNameTest()
    {
        TweenAlpha.Begin(validBar, 0.15f, 1f);
        StartCoroutine("checkingnum");
        yield return new WaitForSeconds(UnityEngine.Random.Range(2.0f, 5.0f)); //fake process bar;
        string url = "http://game-server.example/basketoyunu_new/import.php?saveName&username=" + WWW.EscapeURL(nicknameField.GetComponent<UILabel>().text) + "&hash=" + PlayerPrefs.GetString("currentHash");
        StartCoroutine(getRequest(url, 0.0f, false, "userNickNameRegistration", 0));
        yield return new WaitForSeconds(0.15f);
        TweenAlpha.Begin(validBar, 0.15f, 0f);
    }

    /// <summary>
    /// Opens the session when netStatus_ is NetVerified and otherwise shows MainScript's first
    /// connection error. Esc stays disabled until loginScreenChangeDone enables it. firstTimeOpen 0
    /// means the device has no identity yet, so one is created and stored before the request; 1
    /// reuses the stored phone_id and currentHash.
    /// </summary>
    public void startFake()
    {
        if (PlayerPrefs.GetString("netStatus_") == "NetVerified")
        {
            GameObject.Find("MainObj").GetComponent<MainScript>().escCanClickable = false;
            TweenAlpha.Begin(GameObject.Find("ConnectingToserver").gameObject, 0.1f, 1f);
            StartCoroutine("connectLabelChanger");

            if (PlayerPrefs.GetInt("firstTimeOpen") == 0)
            {
                doesRegisterRequired = true;
                // Random.Range with int bounds excludes the maximum, so the id is a six-digit
                // number from 100000 to 999998.
                int a = UnityEngine.Random.Range(100000, 999999);

                // Sixteen bytes from the cryptographic generator become 32 lowercase hex
                // characters, stored as currentHash and sent with every later request.
                var i_ = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();

                // Both values are written to PlayerPrefs first because the URL below reads them
                // back from there.
                PlayerPrefs.SetString("phone_id", a.ToString());
                PlayerPrefs.SetString("currentHash", i_);
                string url = "http://game-server.example/basketoyunu_new/import.php?openGame" + "&phone_id=" + PlayerPrefs.GetString("phone_id") + "&hash=" + PlayerPrefs.GetString("currentHash");
                StartCoroutine(getRequest(url, 0.0f, false, "firstRegistration", 0));
                // firstTimeOpen becomes 1 as soon as the request starts, not when it succeeds, so
                // the next launch takes the reuse branch either way.
                PlayerPrefs.SetInt("firstTimeOpen", 1);
            }
            else if (PlayerPrefs.GetInt("firstTimeOpen") == 1)
            {
                // Returning device: the stored phone_id and currentHash are sent unchanged, and
                // connectServerCheck checks myUserID instead.
                doesRegisterRequired = false;

                string url = "http://game-server.example/basketoyunu_new/import.php?openGame" + "&phone_id=" + PlayerPrefs.GetString("phone_id") + "&hash=" + PlayerPrefs.GetString("currentHash");
                StartCoroutine(getRequest(url, 0.0f, false, "firstRegistration", 0));

            }

        }
        else
        {
            GameObject.Find("MainObj").GetComponent<MainScript>().firstconnectionErrorFirstIn();
        }
    }

    /// <summary>
    /// Refreshes page 1 of the short leaderboard and the player's own stats. The two requests run
    /// side by side and their handlers fill separate labels.
    /// </summary>
    public void updateLastInfoStatus()
    {
        string url = "http://game-server.example/basketoyunu_new/import.php?getBoard" + "&user_id=" + PlayerPrefs.GetString("myUserID") + "&page=" + 1 + "&hash=" + PlayerPrefs.GetString("currentHash"); ;
        // Logs the URL only up to the hash parameter, keeping the session hash out of the log.
        print(url.Substring(0, url.IndexOf("&hash=")));
        StartCoroutine(getRequest(url, 0.0f, false, "leaderBoard", 0));
        string url_2 = "http://game-server.example/basketoyunu_new/import.php?getMyInfo" + "&user_id=" + PlayerPrefs.GetString("myUserID") + "&phone_id=" + PlayerPrefs.GetString("phone_id") + "&hash=" + PlayerPrefs.GetString("currentHash");
        StartCoroutine(getRequest(url_2, 0.0f, false, "getMyInfo", 0));

    }

    /// <summary>
    /// Handler for the session open request. Status 1 starts the connected animation, and a device
    /// with a registered nickname (alreadyRegisteredAsUser 1) also loads the board and personal
    /// info. An unregistered device only logs here; connectServerCheck sends it to the register
    /// screen later. Any other status shows MainScript's server error.
    /// </summary>
    IEnumerator firstRegistration(LitJson.JsonData data)
    {
        if ((int)data["status"] == 1)
        {
            print("Server oyun açma isteği onaylandi.");
            StartCoroutine("connectedLabelChanger");
            if (PlayerPrefs.GetInt("alreadyRegisteredAsUser") == 1)
            {
                string url = "http://game-server.example/basketoyunu_new/import.php?getBoard" + "&user_id=" + PlayerPrefs.GetString("myUserID") + "&page=" + 1 + "&hash=" + PlayerPrefs.GetString("currentHash"); ;
                print(url.Substring(0, url.IndexOf("&hash=")));
                StartCoroutine(getRequest(url, 0.0f, false, "leaderBoard", 0));
                string url_2 = "http://game-server.example/basketoyunu_new/import.php?getMyInfo" + "&user_id=" + PlayerPrefs.GetString("myUserID") + "&phone_id=" + PlayerPrefs.GetString("phone_id") + "&hash=" + PlayerPrefs.GetString("currentHash");
                StartCoroutine(getRequest(url_2, 0.0f, false, "getMyInfo", 0));
                // Logs the info URL without the hash parameter.
                print("http://game-server.example/basketoyunu_new/import.php?getMyInfo" + "&user_id=" + PlayerPrefs.GetString("myUserID") + "&phone_id=" + PlayerPrefs.GetString("phone_id"));
            }
            else
            {
                print("Üyelik açılması gerekli.");
            }

        }
        else
        {
            print("giris yaparken sorun oldu.");
            GameObject.Find("MainObj").GetComponent<MainScript>().serverErrorOccurredFirstIn();
        }


        yield return new WaitForEndOfFrame();
    }



    /// <summary>
    /// Fills the seven short-board rows from data["users"] and records page_count in lastPage.
    /// </summary>
    IEnumerator leaderBoard(LitJson.JsonData data)
    {
        if ((int)data["status"] == 1)
        {
            print("leaderboard geldi");
            // Pads the user list with blank entries up to nick_.Length so the fixed indices below
            // always exist. For example, 4 returned users and 7 labels give three blank rows.
            while (data["users"].Count < nick_.Length)
            {
                data["users"].Add(LitJson.JsonMapper.ToObject("{\"username\":\"\",\"score\":\"\"}"));
            }
            nick_[0].GetComponent<UILabel>().text = data["users"][0]["username"].ToString();
            puan_[0].GetComponent<UILabel>().text = data["users"][0]["score"].ToString();

            nick_[1].GetComponent<UILabel>().text = data["users"][1]["username"].ToString();
            puan_[1].GetComponent<UILabel>().text = data["users"][1]["score"].ToString();

            nick_[2].GetComponent<UILabel>().text = data["users"][2]["username"].ToString();
            puan_[2].GetComponent<UILabel>().text = data["users"][2]["score"].ToString();

            nick_[3].GetComponent<UILabel>().text = data["users"][3]["username"].ToString();
            puan_[3].GetComponent<UILabel>().text = data["users"][3]["score"].ToString();

            nick_[4].GetComponent<UILabel>().text = data["users"][4]["username"].ToString();
            puan_[4].GetComponent<UILabel>().text = data["users"][4]["score"].ToString();

            nick_[5].GetComponent<UILabel>().text = data["users"][5]["username"].ToString();
            puan_[5].GetComponent<UILabel>().text = data["users"][5]["score"].ToString();

            nick_[6].GetComponent<UILabel>().text = data["users"][6]["username"].ToString();
            puan_[6].GetComponent<UILabel>().text = data["users"][6]["score"].ToString();

            // page_count is read through its text form, so int.Parse gets plain digits whether the
            // server sends a number or a numeric string.
            lastPage = int.Parse(data["page_count"].ToString());
        }
        else
        {
            print("leaderboard gelirken fail oldu.");
        }

        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// Same row filling as leaderBoard, used for the refresh after a penalty; a failed status
    /// leaves the labels unchanged and logs nothing.
    /// </summary>
    IEnumerator leaderBoard_2(LitJson.JsonData data)
    {
        if ((int)data["status"] == 1)
        {
            while (data["users"].Count < nick_.Length)
            {
                data["users"].Add(LitJson.JsonMapper.ToObject("{\"username\":\"\",\"score\":\"\"}"));
            }
            nick_[0].GetComponent<UILabel>().text = data["users"][0]["username"].ToString();
            puan_[0].GetComponent<UILabel>().text = data["users"][0]["score"].ToString();

            nick_[1].GetComponent<UILabel>().text = data["users"][1]["username"].ToString();
            puan_[1].GetComponent<UILabel>().text = data["users"][1]["score"].ToString();

            nick_[2].GetComponent<UILabel>().text = data["users"][2]["username"].ToString();
            puan_[2].GetComponent<UILabel>().text = data["users"][2]["score"].ToString();

            nick_[3].GetComponent<UILabel>().text = data["users"][3]["username"].ToString();
            puan_[3].GetComponent<UILabel>().text = data["users"][3]["score"].ToString();

            nick_[4].GetComponent<UILabel>().text = data["users"][4]["username"].ToString();
            puan_[4].GetComponent<UILabel>().text = data["users"][4]["score"].ToString();

            nick_[5].GetComponent<UILabel>().text = data["users"][5]["username"].ToString();
            puan_[5].GetComponent<UILabel>().text = data["users"][5]["score"].ToString();

            nick_[6].GetComponent<UILabel>().text = data["users"][6]["username"].ToString();
            puan_[6].GetComponent<UILabel>().text = data["users"][6]["score"].ToString();

            lastPage = int.Parse(data["page_count"].ToString());
        }
        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// Handler for personal info. With user_status 0 it fills the nickname, win, loss, score and
    /// rank labels, stores the score for the match screens and requests season info. With
    /// user_status 1 it sends the penalty request and the season request instead, and getMyInfo_2
    /// shows the stats once the penalty succeeds. Other user_status values do nothing.
    /// </summary>
    IEnumerator getMyInfo(LitJson.JsonData data)
    {
        if ((int)data["status"] == 1)
        {
            print("getMyInfo geldi");
            if ((int)data["user_status"] == 0)
            {
                print("sorun yok. Success login");
                // The nickname comes from PlayerPrefs, not from the response.
                myNick.gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                // [ffcc00] and [-] are NGUI UILabel colour tags wrapping the value.
                myWinCount.gameObject.GetComponent<UILabel>().text = "WIN: [ffcc00]" + data["win"].ToString() + "[-]";
                myLossCount.gameObject.GetComponent<UILabel>().text = "LOSS: [ffcc00]" + data["loss"].ToString() + "[-]";
                myinfoPoint.gameObject.GetComponent<UILabel>().text = "POINT: [ffcc00]" + data["score"].ToString() + "[-]";
                PlayerPrefs.SetString("myCurrentMultiplayerScore", data["score"].ToString());
                // int.Parse throws if score is not an integer string, and the rank lines below are
                // then not reached.
                myCurrentlyScore = int.Parse(data["score"].ToString());
                myinfoRanking.gameObject.GetComponent<UILabel>().text = "RANK: [ffcc00]" + data["position"].ToString() + "[-]";
                myCurrentlyRank = int.Parse(data["position"].ToString().ToString());

                string url = "http://game-server.example/basketoyunu_new/import.php?getSeasonInfo" + "&user_id=" + PlayerPrefs.GetString("myUserID") + "&phone_id=" + PlayerPrefs.GetString("phone_id") + "&hash=" + PlayerPrefs.GetString("currentHash");
                StartCoroutine(getRequest(url, 0.0f, false, "getSeasonInfo", 0));
            }
            else if ((int)data["user_status"] == 1)
            {
                print("daha once macdan kacmis. -25 penalty");
                string url = "http://game-server.example/basketoyunu_new/import.php?penalty" + "&user_id=" + PlayerPrefs.GetString("myUserID") + "&phone_id=" + PlayerPrefs.GetString("phone_id") + "&hash=" + PlayerPrefs.GetString("currentHash");
                StartCoroutine(getRequest(url, 0.0f, false, "givePenaltyForLeavers", 0));
                string url2 = "http://game-server.example/basketoyunu_new/import.php?getSeasonInfo" + "&user_id=" + PlayerPrefs.GetString("myUserID") + "&phone_id=" + PlayerPrefs.GetString("phone_id") + "&hash=" + PlayerPrefs.GetString("currentHash");
                StartCoroutine(getRequest(url2, 0.0f, false, "getSeasonInfo", 0));
            }
        }


        yield return new WaitForEndOfFrame();
    }


    /// <summary>
    /// Shows the season number and days_left plus one, so days_left 4 displays 5.
    /// </summary>
    IEnumerator getSeasonInfo(LitJson.JsonData data)
    {
        if ((int)data["status"] == 1)
        {
            whichSeason.gameObject.GetComponent<UILabel>().text = "SEASON [ffcc00]" + data["season"].ToString() + "[-]";
            howManyDaysLeft.gameObject.GetComponent<UILabel>().text = "[ffcc00]" + ((int)data["days_left"] + 1).ToString() + "[-]";
        }
        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// Fills the same labels as the status 0 branch of getMyInfo. It ignores user_status and
    /// requests no season info, so it never starts the penalty request.
    /// </summary>
    IEnumerator getMyInfo_2(LitJson.JsonData data)
    {
        if ((int)data["status"] == 1)
        {
            myNick.gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
            myWinCount.gameObject.GetComponent<UILabel>().text = "WIN: [ffcc00]" + data["win"].ToString() + "[-]";
            myLossCount.gameObject.GetComponent<UILabel>().text = "LOSS: [ffcc00]" + data["loss"].ToString() + "[-]";
            myinfoPoint.gameObject.GetComponent<UILabel>().text = "POINT: [ffcc00]" + data["score"].ToString() + "[-]";
            PlayerPrefs.SetString("myCurrentMultiplayerScore", data["score"].ToString());
            myCurrentlyScore = int.Parse(data["score"].ToString());
            myinfoRanking.gameObject.GetComponent<UILabel>().text = "RANK: [ffcc00]" + data["position"].ToString() + "[-]";
            myCurrentlyRank = int.Parse(data["position"].ToString().ToString());
        }
        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// On success it waits one frame, then reads personal info into getMyInfo_2 and page 1 of the
    /// board into leaderBoard_2.
    /// </summary>
    IEnumerator givePenaltyForLeavers(LitJson.JsonData data)
    {
        if ((int)data["status"] == 1)
        {
            print("ceza başarıyla verildi.");
            yield return new WaitForEndOfFrame();
            string url = "http://game-server.example/basketoyunu_new/import.php?getMyInfo" + "&user_id=" + PlayerPrefs.GetString("myUserID") + "&phone_id=" + PlayerPrefs.GetString("phone_id") + "&hash=" + PlayerPrefs.GetString("currentHash");
            StartCoroutine(getRequest(url, 0.0f, false, "getMyInfo_2", 0));
            string url_2 = "http://game-server.example/basketoyunu_new/import.php?getBoard" + "&user_id=" + PlayerPrefs.GetString("myUserID") + "&page=" + 1 + "&hash=" + PlayerPrefs.GetString("currentHash"); ;
            StartCoroutine(getRequest(url_2, 0.0f, false, "leaderBoard_2", 0));
        }
        else
        {
            print("ceza verilirken sorun oluştu.");
        }

        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// Only logs whether the server accepted the nickname change.
    /// </summary>
    IEnumerator changeNickNameUser(LitJson.JsonData data)
    {
        if ((int)data["status"] == 1)
        {
            print("username degistirilme onaylandi");
        }
        else
        {
            print("username degistirirken sorun oldu");
        }
        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// Only logs whether the server accepted the mail registration.
    /// </summary>
    IEnumerator mailRegister(LitJson.JsonData data)
    {
        if ((int)data["status"] == 1)
        {
            print("mail kaydi onaylandi");
        }
        else
        {
            print("mail kaydedilirken sorun oldu");
        }
        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// Handler for the start request. On status 1 it flickers the opponent slot for 1 to 2 s with
    /// random entries from the opponent lists, then writes the final line-up from
    /// selectedOpponentHomeArrayId. It then runs the found and starting texts for 2.5 s each and
    /// hands off to MainMenuScript and MainScript to begin play.
    /// </summary>
    IEnumerator startGameApi(LitJson.JsonData data)
    {
        if ((int)data["status"] == 1)
        {
            print("Oyun baslatilmak için hazır. Rakip random şekilde seçilmeye çalışılıyor.");
            float waitTime = UnityEngine.Random.Range(1f, 2.0f);
            // waitTime / 0.2, truncated, gives the number of 0.2 s steps; waitTime 1.5 gives 7
            // steps.
            for (int i = 0; i < (int)(waitTime / 0.2f); i++)
            {
                yield return new WaitForSeconds(0.2f);
                // WhichOppFound_ holds the count from getOpponentUsers, which keeps tempRand
                // inside the filled part of the lists.
                int tempRand = UnityEngine.Random.Range(0, PlayerPrefs.GetInt("WhichOppFound_"));
                // Side 0 puts the player on red, so the opponent's blue slot is the one that
                // flickers; side 1 mirrors this.
                if (PlayerPrefs.GetInt("currentSide") == 0)
                {
                    GameObject.Find("BlueNickSearchingPlayer_mp").gameObject.GetComponent<UILabel>().text = opponentName[tempRand];
                    GameObject.Find("BlueNickSearchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = opponentName[tempRand];
                    GameObject.Find("BlueRank_mp").gameObject.GetComponent<UILabel>().text = opponentScores[tempRand];
                    GameObject.Find("BlueRank_mpS").gameObject.GetComponent<UILabel>().text = opponentScores[tempRand];
                    GameObject.Find("playerinfo_Blue").gameObject.GetComponent<UILabel>().text = opponentName[tempRand];
                }
                else if (PlayerPrefs.GetInt("currentSide") == 1)
                {
                    GameObject.Find("RedNickSearchingPlayer_mp").gameObject.GetComponent<UILabel>().text = opponentName[tempRand];
                    GameObject.Find("RedNickSearchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = opponentName[tempRand];
                    GameObject.Find("RedRank_mp").gameObject.GetComponent<UILabel>().text = opponentScores[tempRand];
                    GameObject.Find("RedRank_mpS").gameObject.GetComponent<UILabel>().text = opponentScores[tempRand];
                    GameObject.Find("playerinfo_Red").gameObject.GetComponent<UILabel>().text = opponentName[tempRand];
                }
            }
            yield return new WaitForSeconds(0.3f);
            // Final line-up: the player's nickname and stored score on their side and the chosen
            // opponent's name and score on the other. Both the plain and S variants of each label
            // are written.
            if (PlayerPrefs.GetInt("currentSide") == 0)
            {
                GameObject.Find("RedNickSearchingPlayer_mp").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                GameObject.Find("RedNickSearchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                GameObject.Find("RedRank_mp").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myCurrentMultiplayerScore");
                GameObject.Find("RedRank_mpS").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myCurrentMultiplayerScore");

                GameObject.Find("BlueNickSearchingPlayer_mp").gameObject.GetComponent<UILabel>().text = opponentName[selectedOpponentHomeArrayId];
                GameObject.Find("BlueNickSearchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = opponentName[selectedOpponentHomeArrayId];
                GameObject.Find("BlueRank_mp").gameObject.GetComponent<UILabel>().text = opponentScores[selectedOpponentHomeArrayId];
                GameObject.Find("BlueRank_mpS").gameObject.GetComponent<UILabel>().text = opponentScores[selectedOpponentHomeArrayId];
                GameObject.Find("playerinfo_Red").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                GameObject.Find("playerinfo_Blue").gameObject.GetComponent<UILabel>().text = opponentName[selectedOpponentHomeArrayId];



            }
            else if (PlayerPrefs.GetInt("currentSide") == 1)
            {
                GameObject.Find("RedNickSearchingPlayer_mp").gameObject.GetComponent<UILabel>().text = opponentName[selectedOpponentHomeArrayId];
                GameObject.Find("RedNickSearchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = opponentName[selectedOpponentHomeArrayId];
                GameObject.Find("RedRank_mp").gameObject.GetComponent<UILabel>().text = opponentScores[selectedOpponentHomeArrayId];
                GameObject.Find("RedRank_mpS").gameObject.GetComponent<UILabel>().text = opponentScores[selectedOpponentHomeArrayId];

                GameObject.Find("BlueNickSearchingPlayer_mp").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                GameObject.Find("BlueNickSearchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                GameObject.Find("BlueRank_mp").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myCurrentMultiplayerScore");
                GameObject.Find("BlueRank_mpS").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myCurrentMultiplayerScore");
                GameObject.Find("playerinfo_Blue").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                GameObject.Find("playerinfo_Red").gameObject.GetComponent<UILabel>().text = opponentName[selectedOpponentHomeArrayId];

            }

            // Stops, by name, the searching text that getOpponentUsers or sideDestiny started,
            // before starting the found text.
            StopCoroutine("searchingPlayerText");
            StartCoroutine("playerFoundText");
            print("Rakip bulundu 5sn daha bekle. Son hazirliklar.");
            yield return new WaitForSeconds(2.5f);
            StopCoroutine("playerFoundText");
            StartCoroutine("matchStartingText");
            yield return new WaitForSeconds(2.5f);
            StopCoroutine("matchStartingText");
            // arrowActivatorTrig gets 1 for side 0 and 0 for side 1.
            if (PlayerPrefs.GetInt("currentSide") == 0)
            {
                GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().arrowActivatorTrig(1);
            }
            else if (PlayerPrefs.GetInt("currentSide") == 1)
            {
                GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().arrowActivatorTrig(0);
            }

            print("Oyun baslatildi!! Rakip id = " + opponentId[selectedOpponentHomeArrayId]);
            // Hides the objects getOpponentUsers activated for the search screen.
            for (int i = 0; i < dummiesForMP.Length; i++)
            {
                dummiesForMP[i].SetActive(false);
            }
            GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().openStartMatchButtonOut();
            GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().onePlayergo();

        }
        else
        {
            // code holds the server's error value when status is not 1.
            print("oyun baslarken sorun olustu + Error = " + data["code"]);
        }


        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// Logs the outcome of the score report sent by endGameFunction.
    /// </summary>
    IEnumerator endGameApi(LitJson.JsonData data)
    {

        if ((int)data["status"] == 1)
        {

            print("oyun basarili sekilde bitti");

        }
        else
        {
            print("oyun biterken sorun olustu. Error = " + data["code"]);
        }



        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// Requests the online count of rooms 1, 2 and 3. Each response goes to its own handler, which
    /// writes the matching onlineCountNtext label.
    /// </summary>
    public void getHourlyOnlineCount()
    {
        string url = "http://game-server.example/basketoyunu_new/import.php?getOnlineCount" + "&room_id=" + 1 + "&phone_id=" + PlayerPrefs.GetString("phone_id") + "&hash=" + PlayerPrefs.GetString("currentHash");
        StartCoroutine(getRequest(url, 0.0f, false, "getHourlyOnlineCountNum_1", 0));

        string url2 = "http://game-server.example/basketoyunu_new/import.php?getOnlineCount" + "&room_id=" + 2 + "&phone_id=" + PlayerPrefs.GetString("phone_id") + "&hash=" + PlayerPrefs.GetString("currentHash");
        StartCoroutine(getRequest(url2, 0.0f, false, "getHourlyOnlineCountNum_2", 0));

        string url3 = "http://game-server.example/basketoyunu_new/import.php?getOnlineCount" + "&room_id=" + 3 + "&phone_id=" + PlayerPrefs.GetString("phone_id") + "&hash=" + PlayerPrefs.GetString("currentHash");
        StartCoroutine(getRequest(url3, 0.0f, false, "getHourlyOnlineCountNum_3", 0));
    }

    /// <summary>
    /// Writes online_count followed by ONLINE to room 1's label.
    /// </summary>
    IEnumerator getHourlyOnlineCountNum_1(LitJson.JsonData data)
    {

        if ((int)data["status"] == 1)
        {

            print("Room online 1 sayısı başarılı şekilde geldi.");

            GameObject.Find("onlineCount1text").GetComponent<UILabel>().text = data["online_count"].ToString() + " ONLINE";


        }
        else
        {
            print("Room online sayıları gelirken olustu. Error = " + data["code"]);
        }



        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// Writes online_count followed by ONLINE to room 2's label.
    /// </summary>
    IEnumerator getHourlyOnlineCountNum_2(LitJson.JsonData data)
    {

        if ((int)data["status"] == 1)
        {

            print("Room online 2 sayısı başarılı şekilde geldi.");

            GameObject.Find("onlineCount2text").GetComponent<UILabel>().text = data["online_count"].ToString() + " ONLINE";


        }
        else
        {
            print("Room online sayıları gelirken olustu. Error = " + data["code"]);
        }



        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// Writes online_count followed by ONLINE to room 3's label.
    /// </summary>
    IEnumerator getHourlyOnlineCountNum_3(LitJson.JsonData data)
    {

        if ((int)data["status"] == 1)
        {

            print("Room online 3 sayısı başarılı şekilde geldi.");

            GameObject.Find("onlineCount3text").GetComponent<UILabel>().text = data["online_count"].ToString() + " ONLINE";


        }
        else
        {
            print("Room online sayıları gelirken olustu. Error = " + data["code"]);
        }



        yield return new WaitForEndOfFrame();
    }
    /// <summary>
    /// Handler for the user list requested by the mpRoom methods or sideDestiny. On status 1 it
    /// copies each user into the opponent lists, picks one at random and starts the start request.
    /// It then charges the room's entry gold, picks the player's side and sets up the search
    /// screen.
    /// </summary>
    IEnumerator getOpponentUsers(LitJson.JsonData data)
    {
        print("mac baslatilmaya calısılıyor");
        if ((int)data["status"] == 1)
        {
            print("rakip oyuncu datalari geldi. Count = " + data["users"].Count);
            for (int i = 0; i < data["users"].Count; i++)
            {
                // Each user is read by position: element 0 is the id, 1 the name and 2 the score.
                opponentId[i] = data["users"][i][0].ToString();
                opponentName[i] = data["users"][i][1].ToString();
                opponentScores[i] = data["users"][i][2].ToString();
            }

            // Random.Range with int bounds excludes the maximum, so the pick is a valid index from
            // 0 to Count - 1.
            selectedOpponentHomeArrayId = UnityEngine.Random.Range(0, data["users"].Count);
            PlayerPrefs.SetInt("WhichOppFound_", data["users"].Count);
            // multiMatchStarting sends its request now. startGameApi still sees the currentSide
            // set further down in this call, because the response is handled on a later frame.
            StartCoroutine("multiMatchStarting", data["users"].Count);
            GameObject.Find("effectSource").gameObject.GetComponent<effectController>().coin_spending();
            GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().openRoomsButtonOutMulti();
            GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().openStartMatchButtonIn();
            // The gold charged matches the entry threshold of the room in lastJoinedRoomId: 10,
            // 350 or 1000. It is taken here, after the server returned opponents; for example, 500
            // gold entering room 2 leaves 150.
            if (PlayerPrefs.GetString("lastJoinedRoomId") == "1")
            {
                PlayerPrefs.SetInt("currentGold_", PlayerPrefs.GetInt("currentGold_") - 10);
            }
            else if (PlayerPrefs.GetString("lastJoinedRoomId") == "2")
            {
                PlayerPrefs.SetInt("currentGold_", PlayerPrefs.GetInt("currentGold_") - 350);
            }
            else if (PlayerPrefs.GetString("lastJoinedRoomId") == "3")
            {
                PlayerPrefs.SetInt("currentGold_", PlayerPrefs.GetInt("currentGold_") - 1000);
            }

            // Refreshes every gold label on Customization so the new balance shows everywhere.
            for (int i = 0; i < GameObject.Find("MainObj").gameObject.GetComponent<Customization>().goldBarLabels.Length; i++)
            {
                GameObject.Find("MainObj").gameObject.GetComponent<Customization>().goldBarLabels[i].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
            }
            // isMultiplayer_ 1 makes the mpRoom methods refuse further entries; nothing in this
            // class sets it back to 0.
            PlayerPrefs.SetInt("isMultiplayer_", 1);

            PlayerPrefs.SetInt("whichMultiplayer", 1);
            // Random.Range(0, 2) yields 0 or 1: 0 puts the player on red and 1 on blue.
            PlayerPrefs.SetInt("currentSide", UnityEngine.Random.Range(0, 2));
            StartCoroutine("searchingPlayerText");
            for (int i = 0; i < dummiesForMP.Length; i++)
            {
                dummiesForMP[i].SetActive(true);
            }
            if (PlayerPrefs.GetInt("currentSide") == 0)
            {
                GameObject.Find("RedNickSearchingPlayer_mp").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                GameObject.Find("RedNickSearchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                GameObject.Find("RedRank_mp").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myCurrentMultiplayerScore");
                GameObject.Find("RedRank_mpS").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myCurrentMultiplayerScore");
                GameObject.Find("playerinfo_Red").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
            }
            else if (PlayerPrefs.GetInt("currentSide") == 1)
            {
                GameObject.Find("BlueNickSearchingPlayer_mp").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                GameObject.Find("BlueNickSearchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
                GameObject.Find("BlueRank_mp").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myCurrentMultiplayerScore");
                GameObject.Find("BlueRank_mpS").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myCurrentMultiplayerScore");
                GameObject.Find("playerinfo_Blue").gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetString("myUserNickName");
            }

            // The background takes the player's side colour, given as 0 to 1 floats: RGB 227, 56,
            // 56 for red and 52, 164, 201 for blue.
            if (PlayerPrefs.GetInt("currentSide") == 0)
            {
                GameObject.Find("startingMultiplayerMatchBackground_").GetComponent<UISprite>().color = new Vector4(227.0f / 255.0f, 56.0f / 255.0f, 56.0f / 255.0f, 1.00f);
            }
            else if (PlayerPrefs.GetInt("currentSide") == 1)
            {
                GameObject.Find("startingMultiplayerMatchBackground_").GetComponent<UISprite>().color = new Vector4(52.0f / 255.0f, 164.0f / 255.0f, 201.0f / 255.0f, 1.00f);
            }
        }
        else
        {
            print("rakip oyuncu datalari gelirken sorun oldu");
        }

        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// Only logs the status of a data post response.
    /// </summary>
    IEnumerator testdatapost(LitJson.JsonData data)
    {
        if ((int)data["status"] == 1)
        {
            print("data yollandi");
        }
        else
        {
            print("data yollanirken fail");
        }
        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// Handler for the nickname registration. On status 1 it stores the returned user_id and the
    /// nickname, marks the device registered, shows success, loads the board and personal info, and
    /// stops the checking animation. Otherwise it shows an error, sets permissionFlag true so
    /// tryRegisterUsername can run again, and calls MainScript's connection error.
    /// </summary>
    IEnumerator userNickNameRegistration(LitJson.JsonData data)
    {
        if ((int)data["status"] == 1)
        {
            GameObject.Find("MainObj").GetComponent<MainScript>().firstRegistertoMultiplayer = false;
            print("kayit onaylandi ve id = " + data["user_id"].ToString());
            PlayerPrefs.SetString("myUserID", data["user_id"].ToString());
            // The nickname is read from the label when the response arrives, not when the request
            // was sent.
            PlayerPrefs.SetString("myUserNickName", nicknameField.GetComponent<UILabel>().text);
            StartCoroutine("successRegisterEnd");
            validLabel.GetComponent<UILabel>().text = "SUCCEEDED!";
            PlayerPrefs.SetInt("alreadyRegisteredAsUser", 1);
            GameObject.Find("statusregLabel_").gameObject.GetComponent<UILabel>().text = "           Registration Succeeded!           ";
            TweenColor.Begin(GameObject.Find("statusregLabel_"), 0.1f, new Vector4(0.0f / 255.0f, 1.0f, 0.0f / 255.0f, 1.00f));

            string url = "http://game-server.example/basketoyunu_new/import.php?getBoard" + "&user_id=" + PlayerPrefs.GetString("myUserID") + "&page=" + 1 + "&hash=" + PlayerPrefs.GetString("currentHash"); ;
            StartCoroutine(getRequest(url, 0.0f, false, "leaderBoard", 0));
            string url_2 = "http://game-server.example/basketoyunu_new/import.php?getMyInfo" + "&user_id=" + PlayerPrefs.GetString("myUserID") + "&phone_id=" + PlayerPrefs.GetString("phone_id") + "&hash=" + PlayerPrefs.GetString("currentHash");
            StartCoroutine(getRequest(url_2, 0.0f, false, "getMyInfo", 0));

            StopCoroutine("checkingnum");

        }
        else
        {
            print("kayıt olurken sorun oldu");
            validLabel.GetComponent<UILabel>().text = "ERROR";
            TweenColor.Begin(GameObject.Find("statusregLabel_"), 0.1f, new Vector4(1.0f, 0.0f, 0.0f, 1.0f));
            GameObject.Find("statusregLabel_").gameObject.GetComponent<UILabel>().text = "An error occurred. Please try again.";
            permissionFlag = true;
            GameObject.Find("MainObj").GetComponent<MainScript>().connectionErrorFirstIn();
        }
        yield return new WaitForEndOfFrame();
    }


    /// <summary>
    /// Reports the finished match with both user ids, the player's first, and a baskets pair in the
    /// same order. isnormal 0 sends the real scores by side: side 0 sends red then blue, side 1
    /// blue then red, so red 3 and blue 7 on side 1 becomes 7,3. Any other isnormal sends 0,5 for
    /// player and opponent.
    /// </summary>
    public void endGameFunction(int isnormal)
    {

        if (isnormal == 0)
        {
            if (PlayerPrefs.GetInt("currentSide") == 0)
            {
                string url = "http://game-server.example/basketoyunu_new/import.php?gameData" + "&user_ids=" + PlayerPrefs.GetString("myUserID") + "," + opponentId[selectedOpponentHomeArrayId] + "&baskets=" + GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().redTeamScore.ToString() + "," + GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().blueTeamScore.ToString() + "&phone_id=" + PlayerPrefs.GetString("phone_id") + "&hash=" + PlayerPrefs.GetString("currentHash");
                StartCoroutine(getRequest(url, 0.0f, false, "endGameApi", 0));
            }
            else if (PlayerPrefs.GetInt("currentSide") == 1)
            {
                string url = "http://game-server.example/basketoyunu_new/import.php?gameData" + "&user_ids=" + PlayerPrefs.GetString("myUserID") + "," + opponentId[selectedOpponentHomeArrayId] + "&baskets=" + GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().blueTeamScore.ToString() + "," + GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().redTeamScore.ToString() + "&phone_id=" + PlayerPrefs.GetString("phone_id") + "&hash=" + PlayerPrefs.GetString("currentHash");
                StartCoroutine(getRequest(url, 0.0f, false, "endGameApi", 0));
            }
        }
        else if (isnormal != 0)
        {

            if (PlayerPrefs.GetInt("currentSide") == 0)
            {
                string url = "http://game-server.example/basketoyunu_new/import.php?gameData" + "&user_ids=" + PlayerPrefs.GetString("myUserID") + "," + opponentId[selectedOpponentHomeArrayId] + "&baskets=0,5" + "&phone_id=" + PlayerPrefs.GetString("phone_id") + "&hash=" + PlayerPrefs.GetString("currentHash");
                StartCoroutine(getRequest(url, 0.0f, false, "endGameApi", 0));
                // Logged without the hash parameter.
                print(url.Substring(0, url.IndexOf("&hash=")));
            }
            else if (PlayerPrefs.GetInt("currentSide") == 1)
            {
                string url = "http://game-server.example/basketoyunu_new/import.php?gameData" + "&user_ids=" + PlayerPrefs.GetString("myUserID") + "," + opponentId[selectedOpponentHomeArrayId] + "&baskets=0,5" + "&phone_id=" + PlayerPrefs.GetString("phone_id") + "&hash=" + PlayerPrefs.GetString("currentHash");
                StartCoroutine(getRequest(url, 0.0f, false, "endGameApi", 0));
                // Logged without the hash parameter.
                print(url.Substring(0, url.IndexOf("&hash=")));
            }
        }


    }

    /// <summary>
    /// Opens the full leaderboard on the page holding the player's rank, at ten ranks per page.
    /// Rank 23 gives ceil(2.3) = 3, rank 30 gives 3 and rank 31 gives 4; a rank of 0 gives page 0.
    /// </summary>
    public void LeaderBoardFullStart()
    {
        currentPage = (int)Mathf.Ceil(myCurrentlyRank / 10.0f);
        // The page is computed again as a float; a whole-number float prints without decimals, so
        // the query matches currentPage.
        string url = "http://game-server.example/basketoyunu_new/import.php?getBoard" + "&user_id=" + PlayerPrefs.GetString("myUserID") + "&page=" + (Mathf.Ceil(myCurrentlyRank / 10.0f)).ToString() + "&hash=" + PlayerPrefs.GetString("currentHash"); ;
        StartCoroutine(getRequest(url, 0.0f, false, "FullleaderBoard", 0));
    }

    /// <summary>
    /// Moves one page forward unless already on lastPage, then reloads the rows.
    /// </summary>
    public void LeaderBoardFullStartNext()
    {
        if (currentPage != lastPage)
        {
            currentPage++;
            string url = "http://game-server.example/basketoyunu_new/import.php?getBoard" + "&user_id=" + PlayerPrefs.GetString("myUserID") + "&page=" + (currentPage).ToString() + "&hash=" + PlayerPrefs.GetString("currentHash"); ;
            StartCoroutine(getRequest(url, 0.0f, false, "FullleaderBoard", 0));
        }
    }

    /// <summary>
    /// Moves one page back unless already on page 1, then reloads the rows.
    /// </summary>
    public void LeaderBoardFullStartPrev()
    {
        if (currentPage != 1)
        {
            currentPage--;
            string url = "http://game-server.example/basketoyunu_new/import.php?getBoard" + "&user_id=" + PlayerPrefs.GetString("myUserID") + "&page=" + (currentPage).ToString() + "&hash=" + PlayerPrefs.GetString("currentHash"); ;
            StartCoroutine(getRequest(url, 0.0f, false, "FullleaderBoard", 0));
        }
    }

    /// <summary>
    /// Starts the rematch wait run by MultiRematchRequestIncomingNum.
    /// </summary>
    public void MultiRematchRequestIncoming()
    {
        StartCoroutine("MultiRematchRequestIncomingNum");
    }
    /// <summary>
    /// Rematch panel parts switched by MultiRematchRequestIncomingNum and
    /// RematchRequestCanceledButton.
    /// </summary>
    public GameObject RematchRequestLabel;
    public GameObject RematchRequestCounter;
    public GameObject RematchResultLabel;
    public GameObject RematchRequestBackButton;
    public GameObject RematchRequestButton;
    /// <summary>
    /// Objects shown during the search screen and hidden when the match begins.
    /// </summary>
    public GameObject[] dummiesForMP;
    /// <summary>
    /// Closes the rematch menu, disables the rematch button, dims it to half alpha and activates
    /// MainScript's dummiesForMPEnd objects.
    /// </summary>
    public void RematchRequestCanceledButton()
    {
        GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().RematchRequestMenuOut();
        RematchRequestButton.GetComponent<BoxCollider>().enabled = false;
        RematchRequestButton.GetComponent<UISprite>().color = new Vector4(1f, 1f, 1f, 0.50f);
        for (int i = 0; i < GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().dummiesForMPEnd.Length; i++)
        {
            GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().dummiesForMPEnd[i].SetActive(true);
        }

    }
    /// <summary>
    /// Shows a pending rematch with a counter from 10 that ticks once a second for a random 3 to 9
    /// s; int Range excludes 10, and with sec 5 the counter stops at 5. A float draw below 0.7 then
    /// shows a decline and disables the button. Draws from 0.7 to 1 leave the pending panel as it
    /// is.
    /// </summary>
    IEnumerator MultiRematchRequestIncomingNum()
    {

        int sec = UnityEngine.Random.Range(3, 10);
        int fulltimer = 10;
        RematchRequestLabel.SetActive(true);
        RematchRequestCounter.SetActive(true);
        RematchRequestBackButton.SetActive(false);
        RematchResultLabel.SetActive(false);
        RematchRequestLabel.GetComponent<UILabel>().text = "Your rematch request pending.";
        RematchRequestCounter.GetComponent<UILabel>().text = fulltimer.ToString() + ".";
        RematchRequestButton.GetComponent<BoxCollider>().enabled = true;
        RematchRequestButton.GetComponent<UISprite>().color = new Vector4(1f, 1f, 1f, 1f);
        for (int i = 0; i < sec; i++)
        {
            yield return new WaitForSeconds(1f);
            fulltimer--;
            RematchRequestCounter.GetComponent<UILabel>().text = fulltimer.ToString() + ".";
        }
        float rand = UnityEngine.Random.Range(0f, 1f);
        if (rand >= 0f && rand < 0.7f)
        {
            RematchRequestLabel.SetActive(false);
            RematchRequestCounter.SetActive(false);
            RematchResultLabel.SetActive(true);
            RematchResultLabel.GetComponent<UILabel>().text = "The opponent has declined your rematch request.";
            RematchRequestBackButton.SetActive(true);
            RematchRequestButton.GetComponent<BoxCollider>().enabled = false;
            RematchRequestButton.GetComponent<UISprite>().color = new Vector4(1f, 1f, 1f, 0.50f);
        }
        else if (rand >= 0.7f && rand <= 1f)
        {
        }
        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// Handler for a full-board page. It resets all ten rows, shows only as many rows as users
    /// returned, then writes each user's absolute rank, name, score, wins and losses. The player's
    /// own row (is_me 1) is coloured green.
    /// </summary>
    IEnumerator FullleaderBoard(LitJson.JsonData data)
    {
        if ((int)data["status"] == 1)
        {
            print("Full Leaderboard geldi");
            LPage.GetComponent<UILabel>().text = "PAGE [FBC000FF]" + currentPage.ToString() + ".[-]";

            for (int i = 0; i < 10; i++)
            {
                Lobjs[i].GetComponent<UILabel>().text = "[ff0000]" + i.ToString() + ".[-]";
                LNobjs[i].GetComponent<UILabel>().text = "Loading...";
                LSobjs[i].GetComponent<UILabel>().text = "0";
                LWobjs[i].GetComponent<UILabel>().text = "0";
                LLobjs[i].GetComponent<UILabel>().text = "0";
            }

            // openTabsCount rows are shown and the rest hidden; three users show rows 0 to 2 and
            // hide rows 3 to 9.
            int openTabsCount = data["users"].Count;
            int closedTabsCount = 10 - data["users"].Count;

            for (int i = 0; i < openTabsCount; i++)
            {
                Lobjs[i].SetActive(true);
                LNobjs[i].SetActive(true);
                LSobjs[i].SetActive(true);
                LWobjs[i].SetActive(true);
                LLobjs[i].SetActive(true);
            }

            for (int i = openTabsCount; i < 10; i++)
            {
                Lobjs[i].SetActive(false);
                LNobjs[i].SetActive(false);
                LSobjs[i].SetActive(false);
                LWobjs[i].SetActive(false);
                LLobjs[i].SetActive(false);
            }


            for (int i = 0; i < data["users"].Count; i++)
            {
                if ((int)data["users"][i]["is_me"] != 1)
                {
                    // The absolute rank is (currentPage - 1) * 10 + i + 1, so the first row on
                    // page 3 is 21.
                    Lobjs[i].GetComponent<UILabel>().text = "[ffffff]" + ((currentPage - 1) * 10 + (i + 1)).ToString() + ".[-]";
                    LNobjs[i].GetComponent<UILabel>().text = (data["users"][i]["username"].ToString());
                    LSobjs[i].GetComponent<UILabel>().text = (data["users"][i]["score"].ToString());
                    LWobjs[i].GetComponent<UILabel>().text = (data["users"][i]["win"].ToString());
                    LLobjs[i].GetComponent<UILabel>().text = (data["users"][i]["loss"].ToString());
                }
                else if ((int)data["users"][i]["is_me"] == 1)
                {
                    Lobjs[i].GetComponent<UILabel>().text = "[00ff00]" + ((currentPage - 1) * 10 + (i + 1)).ToString() + ".[-]";
                    LNobjs[i].GetComponent<UILabel>().text = "[00ff00]" + (data["users"][i]["username"].ToString()) + "[-]";
                    LSobjs[i].GetComponent<UILabel>().text = "[00ff00]" + (data["users"][i]["score"].ToString()) + "[-]";
                    LWobjs[i].GetComponent<UILabel>().text = "[00ff00]" + (data["users"][i]["win"].ToString()) + "[-]";
                    LLobjs[i].GetComponent<UILabel>().text = "[00ff00]" + (data["users"][i]["loss"].ToString()) + "[-]";

                }
            }
        }
        else
        {
            print("fullboard gelirken fail oldu.");
        }

        yield return new WaitForEndOfFrame();
    }

    IEnumerator startOnlineGameFunction()
    {

        yield return new WaitForEndOfFrame();
    }

    IEnumerator startBotGameFunction()
    {

        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// Returns the MD5 digest of s as 32 lowercase hex characters, two per byte through the x2
    /// format. The bytes hashed depend on what Encoding.Default produces for s.
    /// </summary>
    public string ComputeHash(string s)
    {
        MD5 md5 = MD5.Create();
        byte[] hash = md5.ComputeHash(Encoding.Default.GetBytes(s));
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < hash.Length; i++)
            sb.Append(hash[i].ToString("x2"));

        return sb.ToString();
    }
    /// <summary>
    /// Dot animation on both search labels; it restarts itself by name until startGameApi stops it.
    /// </summary>
    IEnumerator matchStartingText()
    {
        GameObject.Find("searchingPlayer_mp").gameObject.GetComponent<UILabel>().text = "MATCH STARTING.  ";
        GameObject.Find("searchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = "MATCH STARTING.  ";
        yield return new WaitForSeconds(0.65f);
        GameObject.Find("searchingPlayer_mp").gameObject.GetComponent<UILabel>().text = "MATCH STARTING.. ";
        GameObject.Find("searchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = "MATCH STARTING.. ";
        yield return new WaitForSeconds(0.65f);
        GameObject.Find("searchingPlayer_mp").gameObject.GetComponent<UILabel>().text = "MATCH STARTING...";
        GameObject.Find("searchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = "MATCH STARTING...";
        yield return new WaitForSeconds(0.65f);
        GameObject.Find("searchingPlayer_mp").gameObject.GetComponent<UILabel>().text = "MATCH STARTING   ";
        GameObject.Find("searchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = "MATCH STARTING   ";
        yield return new WaitForSeconds(0.65f);
        StartCoroutine("matchStartingText");

    }

    /// <summary>
    /// Rewrites the same found text every 0.65 s until startGameApi stops it after 2.5 s.
    /// </summary>
    IEnumerator playerFoundText()
    {
        GameObject.Find("searchingPlayer_mp").gameObject.GetComponent<UILabel>().text = "PLAYER FOUND!";
        GameObject.Find("searchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = "PLAYER FOUND!";
        yield return new WaitForSeconds(0.65f);
        GameObject.Find("searchingPlayer_mp").gameObject.GetComponent<UILabel>().text = "PLAYER FOUND!";
        GameObject.Find("searchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = "PLAYER FOUND!";
        yield return new WaitForSeconds(0.65f);
        GameObject.Find("searchingPlayer_mp").gameObject.GetComponent<UILabel>().text = "PLAYER FOUND!";
        GameObject.Find("searchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = "PLAYER FOUND!";
        yield return new WaitForSeconds(0.65f);
        GameObject.Find("searchingPlayer_mp").gameObject.GetComponent<UILabel>().text = "PLAYER FOUND!";
        GameObject.Find("searchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = "PLAYER FOUND!";
        yield return new WaitForSeconds(0.65f);
        StartCoroutine("playerFoundText");

    }

    /// <summary>
    /// Search text animation started by getOpponentUsers or sideDestiny and stopped by
    /// startGameApi.
    /// </summary>
    IEnumerator searchingPlayerText()
    {
        GameObject.Find("searchingPlayer_mp").gameObject.GetComponent<UILabel>().text = "SEARCHING A PLAYER.  ";
        GameObject.Find("searchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = "SEARCHING A PLAYER.  ";
        yield return new WaitForSeconds(0.65f);
        GameObject.Find("searchingPlayer_mp").gameObject.GetComponent<UILabel>().text = "SEARCHING A PLAYER.. ";
        GameObject.Find("searchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = "SEARCHING A PLAYER.. ";
        yield return new WaitForSeconds(0.65f);
        GameObject.Find("searchingPlayer_mp").gameObject.GetComponent<UILabel>().text = "SEARCHING A PLAYER...";
        GameObject.Find("searchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = "SEARCHING A PLAYER...";
        yield return new WaitForSeconds(0.65f);
        GameObject.Find("searchingPlayer_mp").gameObject.GetComponent<UILabel>().text = "SEARCHING A PLAYER   ";
        GameObject.Find("searchingPlayer_mpS").gameObject.GetComponent<UILabel>().text = "SEARCHING A PLAYER   ";
        yield return new WaitForSeconds(0.65f);
        StartCoroutine("searchingPlayerText");

    }

    /// <summary>
    /// Other entry to matchmaking: picks a side, starts the search text, requests users without a
    /// user id or score limit, and shows the search objects. The response goes to getOpponentUsers,
    /// which picks the side again.
    /// </summary>
    void sideDestiny()
    {

        PlayerPrefs.SetInt("currentSide", UnityEngine.Random.Range(0, 2));
        StartCoroutine("searchingPlayerText");
        //OPPONENT SEARCH
        string url = "http://game-server.example/basketoyunu_new/import.php?getUsers" + "&hash=" + PlayerPrefs.GetString("currentHash");
        StartCoroutine(getRequest(url, 0.0f, false, "getOpponentUsers", 0));
        for (int i = 0; i < dummiesForMP.Length; i++)
        {
            dummiesForMP[i].SetActive(true);
        }
    }

    /// <summary>
    /// Room 1 entry. It needs a verified network, MainScript's room spam flag and no match in
    /// progress (isMultiplayer_ 0). With at least 10 gold it records room 1 and requests opponents;
    /// otherwise MainScript shows its insufficient gold panel. The gold is charged later in
    /// getOpponentUsers.
    /// </summary>
    public void mpRoom_1()
    {
        if (PlayerPrefs.GetString("netStatus_") == "NetVerified" && GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().mpRoomEnterSpamFlag && PlayerPrefs.GetInt("isMultiplayer_") == 0)
        {
            print("mp room 1");
            if (PlayerPrefs.GetInt("currentGold_") >= 10)
            {
                PlayerPrefs.SetString("lastJoinedRoomId", "1");
                string url = "http://game-server.example/basketoyunu_new/import.php?getUsers2" + "&user_id=" + PlayerPrefs.GetString("myUserID") + "&score_limit=200" + "&hash=" + PlayerPrefs.GetString("currentHash");
                StartCoroutine(getRequest(url, 0.0f, false, "getOpponentUsers", 0));
                // The spam flag is cleared as soon as the request starts; this class never sets it
                // back.
                GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().mpRoomEnterSpamFlag = false;
            }
            else
            {
                GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().insuffGoldOpen();
            }
        }
        else
        {

        }

    }

    /// <summary>
    /// Same as mpRoom_1 with room 2 and a 350 gold threshold.
    /// </summary>
    public void mpRoom_2()
    {
        if (PlayerPrefs.GetString("netStatus_") == "NetVerified" && GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().mpRoomEnterSpamFlag && PlayerPrefs.GetInt("isMultiplayer_") == 0)
        {
            print("mp room 1");
            if (PlayerPrefs.GetInt("currentGold_") >= 350)
            {
                PlayerPrefs.SetString("lastJoinedRoomId", "2");
                string url = "http://game-server.example/basketoyunu_new/import.php?getUsers2" + "&user_id=" + PlayerPrefs.GetString("myUserID") + "&score_limit=200" + "&hash=" + PlayerPrefs.GetString("currentHash");
                StartCoroutine(getRequest(url, 0.0f, false, "getOpponentUsers", 0));
                GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().mpRoomEnterSpamFlag = false;
            }
            else
            {
                GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().insuffGoldOpen();
            }

        }
        else
        {

        }

    }

    /// <summary>
    /// Same as mpRoom_1 with room 3 and a 1000 gold threshold.
    /// </summary>
    public void mpRoom_3()
    {
        if (PlayerPrefs.GetString("netStatus_") == "NetVerified" && GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().mpRoomEnterSpamFlag && PlayerPrefs.GetInt("isMultiplayer_") == 0)
        {
            print("mp room 1");
            if (PlayerPrefs.GetInt("currentGold_") >= 1000)
            {
                PlayerPrefs.SetString("lastJoinedRoomId", "3");
                string url = "http://game-server.example/basketoyunu_new/import.php?getUsers2" + "&user_id=" + PlayerPrefs.GetString("myUserID") + "&score_limit=200" + "&hash=" + PlayerPrefs.GetString("currentHash");
                StartCoroutine(getRequest(url, 0.0f, false, "getOpponentUsers", 0));
                GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().mpRoomEnterSpamFlag = false;
            }
            else
            {
                GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().insuffGoldOpen();
            }
        }
        else
        {

        }

    }

    /// <summary>
    /// Sends the start request for the opponent chosen in getOpponentUsers, and the reply goes to
    /// startGameApi. The URL is logged without the hash parameter.
    /// </summary>
    IEnumerator multiMatchStarting(int WhichOppFound)
    {

        string url = "http://game-server.example/basketoyunu_new/import.php?startGame" + "&user_id=" + PlayerPrefs.GetString("myUserID") + "&other_user=" + opponentId[selectedOpponentHomeArrayId] + "&phone_id=" + PlayerPrefs.GetString("phone_id") + "&hash=" + PlayerPrefs.GetString("currentHash");
        StartCoroutine(getRequest(url, 0.0f, false, "startGameApi", 0));
        print(url.Substring(0, url.IndexOf("&hash=")));


        yield return new WaitForEndOfFrame();
    }



    /// <summary>
    /// Runs every frame. The red button shows while the nickname is empty, equals the placeholder
    /// text or is longer than 16 characters; a 16-character name still enables the green button.
    /// </summary>
    void Update()
    {
        if (nicknameField.GetComponent<UILabel>().text == string.Empty || nicknameField.GetComponent<UILabel>().text == "Enter a Nickname" || nicknameField.GetComponent<UILabel>().text.Length > 16)
        {
            regButtonDisabled();
        }
        else
        {
            regButtonEnabled();
        }
    }
}
