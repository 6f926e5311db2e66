using UnityEngine;

/// <summary>
/// On each power-up that powerUps_ spawns. When the ball takes it, the powerUps_ effect named by
/// this object is applied to the team that touched the ball last (red 0, blue 1; "Opp" means the
/// other team, "Own" that team; yellow ones change the ball), and the power-up is removed.
/// </summary>
public class powerUpTake : MonoBehaviour {

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.name != "Top")
            return;

        powerUps_ u = other.gameObject.GetComponent<powerUps_>();
        int team = u.lastHit == "red" ? 0 : u.lastHit == "blue" ? 1 : -1;
        // Before anyone has touched the ball in a round there is no team: a team power-up stays
        // where it is. (Its methods stop the running effect of their kind before starting the
        // new one, so calling them with no team would cancel an effect without restoring it.)
        if (team == -1 && !gameObject.name.StartsWith("YELLOW"))
            return;

        switch (gameObject.name)
        {
            case "YELLOWpowerupballBiggerObj": u.ballBig(); break;
            case "YELLOWpowerupballSmallerObj": u.ballSmall(); break;
            case "GREENpowerupPlayerJumpIncrease": u.PlayerJumpIncrease(team); break;
            case "REDpowerupPlayerJumpDecrease": u.PlayerJumpDecrease(team); break;
            case "REDpowerupPlayerOwnFreeze": u.PlayerFreeze(team); break;
            case "GREENpowerupPlayerOppFreeze": u.PlayerFreeze(1 - team); break;
            case "GREENpowerupBasketOwnDecrease": u.PlayerBasketDecrease(team); break;
            case "REDpowerupBasketOppDecrease": u.PlayerBasketDecrease(1 - team); break;
            case "GREENpowerupBasketOppIncrease": u.PlayerBasketIncrease(1 - team); break;
            case "REDpowerupBasketOwnIncrease": u.PlayerBasketIncrease(team); break;
            case "GREENpowerupPlayerBigger": u.PlayerBig(team); break;
            case "REDpowerupPlayerSmaller": u.PlayerSmall(team); break;
        }
        GameObject.Find("effectSource").gameObject.GetComponent<effectController>().playPopTake();
        Destroy(gameObject);
    }
}
