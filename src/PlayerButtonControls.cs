using UnityEngine;

/// <summary>
/// The one-button controls of both sides, on "ControlButtonsPanel". Pressing a side's button makes
/// that side's two players jump; the CPU presses the same buttons. A button that is already held
/// does not jump again until it is released.
/// </summary>
public class PlayerButtonControls : MonoBehaviour
{
    private bool blueHeld;
    private bool redHeld;

    public void twoplayersBlue_onebuttonmodeKickHold()
    {
        if (!blueHeld)
        {
            blueHeld = true;
            GameObject.Find("BluePlayer1").gameObject.GetComponent<PlayerController>().Jump();
            GameObject.Find("BluePlayer2").gameObject.GetComponent<PlayerController>().Jump();
        }
    }

    public void twoplayersBlue_onebuttonmodeKickRelease()
    {
        blueHeld = false;
    }

    public void twoplayersRed_onebuttonmodeKickHold()
    {
        if (!redHeld)
        {
            redHeld = true;
            GameObject.Find("RedPlayer1").gameObject.GetComponent<PlayerController>().Jump();
            GameObject.Find("RedPlayer2").gameObject.GetComponent<PlayerController>().Jump();
        }
    }

    public void twoplayersRed_onebuttonmodeKickRelease()
    {
        redHeld = false;
    }
}
