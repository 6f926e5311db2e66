/*
 * Plays interface and game sound effects as one-shots on this object's AudioSource, using clips
 * assigned in the Inspector. Some methods fire the same clip several times in one call, layering
 * the copies. Only PlayJump is rate-limited.
 */
using UnityEngine;
using System.Collections;

public class effectController : MonoBehaviour {

    public AudioClip Click;
    public AudioClip Jump;

    public AudioClip potayaCarpma;
    public AudioClip bigwin;
    public AudioClip cspend;

    public AudioClip popInst;
    public AudioClip popTake;




    /// <summary>
    /// Cleared for 0.01 s after each jump sound is played; PlayJump calls inside that window are
    /// dropped.
    /// </summary>
    private bool isAvailableJump = true;

    public void PlayClick()
    {
        GetComponent<AudioSource>().PlayOneShot(Click);

    }

    /// <summary>
    /// Plays three simultaneous copies of popInst; playPopTake does the same with popTake.
    /// </summary>
    public void playPopInst() {
        GetComponent<AudioSource>().PlayOneShot(popInst);
        GetComponent<AudioSource>().PlayOneShot(popInst);
        GetComponent<AudioSource>().PlayOneShot(popInst);
    }

    public void playPopTake() {
        GetComponent<AudioSource>().PlayOneShot(popTake);
        GetComponent<AudioSource>().PlayOneShot(popTake);
        GetComponent<AudioSource>().PlayOneShot(popTake);
    }

    public void bigwingold()
    {
        GetComponent<AudioSource>().PlayOneShot(bigwin);
    }

    /// <summary>
    /// Plays nine overlapping copies of cspend in one call.
    /// </summary>
    public void coin_spending() {
        GetComponent<AudioSource>().PlayOneShot(cspend);
        GetComponent<AudioSource>().PlayOneShot(cspend);
        GetComponent<AudioSource>().PlayOneShot(cspend);
        GetComponent<AudioSource>().PlayOneShot(cspend);
        GetComponent<AudioSource>().PlayOneShot(cspend);
        GetComponent<AudioSource>().PlayOneShot(cspend);
        GetComponent<AudioSource>().PlayOneShot(cspend);
        GetComponent<AudioSource>().PlayOneShot(cspend);
        GetComponent<AudioSource>().PlayOneShot(cspend);
    }

    /// <summary>
    /// Plays the same clip as bigwingold.
    /// </summary>
    public void unlockedform()
    {
        GetComponent<AudioSource>().PlayOneShot(bigwin);
    }

    public void PotayaCarpma()
    {
        GetComponent<AudioSource>().PlayOneShot(potayaCarpma);
    }



    public void PlayJump()
    {
        if (isAvailableJump)
        {
            GetComponent<AudioSource>().PlayOneShot(Jump);
            StartCoroutine(fixerJump());
        }

    }


    IEnumerator fixerJump() {
        isAvailableJump = false;

        yield return new WaitForSeconds(0.01f);

        isAvailableJump = true;
    }
}
