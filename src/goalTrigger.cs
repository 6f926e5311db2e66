using UnityEngine;

/// <summary>
/// Trigger in a basket or in an out zone. When the ball enters, it starts the goal or the out on
/// MainScript, chosen by this object's name, so one script serves all four. Red plays from the
/// right and scores in the left (blue side) basket; blue the other way.
/// </summary>
public class goalTrigger : MonoBehaviour {

    void OnTriggerEnter2D(Collider2D other) {
        if (other.gameObject.name != "Top")
        {
            return;
        }
        MainScript main = GameObject.Find("MainObj").gameObject.GetComponent<MainScript>();

        // The flag changers close the window at once, so a ball still inside the basket or the
        // zone is not counted twice.
        if (gameObject.name == "BlueGoalTrigger" && main.canGoal)
        {
            main.goalFlagChangerTrigger();
            main.StartCoroutine(main.redGoal_InFunction());
        }
        else if (gameObject.name == "RedGoalTrigger" && main.canGoal)
        {
            main.goalFlagChangerTrigger();
            main.StartCoroutine(main.blueGoal_InFunction());
        }
        else if (gameObject.name == "RedAutZone" && main.canAutTrig)
        {
            main.autFlagChangerTrigger();
            main.StartCoroutine(main.redAut_InFunction());
        }
        else if (gameObject.name == "BlueAutZone" && main.canAutTrig)
        {
            main.autFlagChangerTrigger();
            main.StartCoroutine(main.blueAut_InFunction());
        }
    }
}
