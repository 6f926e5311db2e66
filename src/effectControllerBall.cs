/*
 * Plays ball-related sound clips on this object's AudioSource. PlayBallHit picks one of three hit
 * clips at random and then blocks further hit sounds for 0.02 s, so a burst of collisions within
 * that span produces a single sound. The other methods play their clip on every call.
 */
using UnityEngine;
using System.Collections;

public class effectControllerBall : MonoBehaviour
{

    public AudioClip ballSek1;
    public AudioClip ballSek2;
    public AudioClip ballSek3;

    public AudioClip macBitti;

    public AudioClip potayaCarpma;

    public AudioClip basket_;


    private bool isAvailableBall = true;

    public void PlayBallHit()
    {
        if (isAvailableBall)
        {
            // The integer overload excludes the upper bound, so the result is 0, 1 or 2, and each
            // value maps to one clip.
            int audioSource = Random.Range(0, 3);

            if (audioSource == 0)
            {
                GetComponent<AudioSource>().PlayOneShot(ballSek1);
            }
            else if (audioSource == 1)
            {
                GetComponent<AudioSource>().PlayOneShot(ballSek2);
            }
            else if (audioSource == 2)
            {
                GetComponent<AudioSource>().PlayOneShot(ballSek3);
            }

            StartCoroutine(fixerBallHit());
        }
    }

    public void PlayBasket()
    {
        GetComponent<AudioSource>().PlayOneShot(basket_);
    }


    public void MacBitti()
    {
        GetComponent<AudioSource>().PlayOneShot(macBitti);
    }

    public void PotayaCarpma()
    {
        GetComponent<AudioSource>().PlayOneShot(potayaCarpma);
    }


    /// <summary>
    /// Holds the gate shut for 0.02 s; PlayBallHit calls in that span are ignored.
    /// </summary>
    IEnumerator fixerBallHit()
    {
        isAvailableBall = false;

        yield return new WaitForSeconds(0.02f);

        isAvailableBall = true;
    }
}
