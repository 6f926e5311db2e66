/*
 * Measures a smoothed frame rate once. If it averages under 45 in replay mode, it stops any
 * recording and switches replays off. fpsCheckStart, run as a coroutine, waits two seconds, lets
 * Update start refreshing fps, and starts fpsCheck_Analiysis. That coroutine samples fps at the
 * end of 50 frames and averages the last 30. It then clears canChecked_onetime, which freezes fps
 * and stops any later fpsCheckStart from analysing again.
 */
using UnityEngine;
using System.Collections;

public class FPSDisplay : MonoBehaviour
{
    float deltaTime;
    public bool fpsCountingStarted;
    private float fps;
    private float AverageFps = 0f;
    public float[] last20Frame;
    bool canChecked_onetime = true;
    void Start()
    {

        fpsCountingStarted = false;
    }
    void Update()
    {
        if (fpsCountingStarted == true && canChecked_onetime == true)
        {
            // Smooths the real frame time as a moving average with weight 0.1, so one slow frame
            // moves the reading only a tenth of the way.
            deltaTime += (Time.unscaledDeltaTime - deltaTime) * 0.1f;
            // Frames per real second, so a pause (timeScale 0) does not make fps 0.
            fps = 1f / deltaTime;
        }

    }
    public IEnumerator fpsCheckStart()
    {
        yield return new WaitForSeconds(2.0f);
        fpsCountingStarted = true;

        if (canChecked_onetime == true)
        {
            StartCoroutine(fpsCheck_Analiysis());
        }
    }
    /// <summary>
    /// last20Frame must have at least 50 slots, because indices 0 to 49 are written.
    /// </summary>
    public IEnumerator fpsCheck_Analiysis()
    {
        for (int i = 0; i < 50; i++)
        {
            yield return new WaitForEndOfFrame();
            last20Frame[i] = fps;
        }
        canChecked_onetime = false;
        // Samples 0 to 19 are skipped. The average starts from 0, so after 20 steady frames
        // deltaTime has reached only 1 - 0.9^20, about 0.88 of the true value, and fps still reads
        // about 14% high. Samples 20 to 49 give 30 values, hence the division by 30.
        for (int i = 20; i < 50; i++)
        {
            AverageFps += last20Frame[i];
        }
        AverageFps /= 30f;
        print("AverageFps = " + AverageFps);
        if (AverageFps < 45f)
        {
            if (GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().replayMode == true)
            {
                if (GameObject.Find("Everyplay") && Everyplay.IsRecording())
                {
                    print("EVERYPLAY KAPATILIYOR");
                    GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StopRecording();
                    GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().settingsPanel.SetActive(true);
                    GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().replaysToggleFunction();
                    GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().settingsPanel.SetActive(false);
                }
                // This flag is stored whenever the average is low in replay mode, whether or not a
                // recording was running.
                PlayerPrefs.SetInt("EVERYPLAYFULLCLOSE", 1);
            }
        }

        yield return new WaitForEndOfFrame();
    }



    void OnGUI()
    {

    }
}
