/*
 * These tests check the match rules by launching the scene and acting on it directly. They set
 * velocities and player flags, fire contacts through Host.Contact, and advance time with
 * Host.Frame or Play.Wait. They then check the ball's speed and last team, the area effector, the
 * hit-sound spacing, the goal positions the camera gives, and the jump rules.
 */
using UnityEngine;
using Xunit;

/// <summary>The rules the matches rest on, run through the game's own scripts in the example's scene.</summary>
public class EngineRulesTests
{
    /// <summary>
    /// The ball's Rigidbody2D is looked up on every access rather than cached, so it comes from the
    /// current launch.
    /// </summary>
    private static Rigidbody2D Ball { get { return Play.Get<Rigidbody2D>("Top"); } }

    private static void Touch(string player, string part)
    {
        // The ball collides with the named child part of the named player.
        Host.Contact(Play.Obj("Top"), Play.Child(player, part), ContactKind.CollisionEnter);
    }

    [Fact]
    public void BallRecordsTheTeamOfTheTouchingPartAndSpeedsUpOnlyAfterTheFirstContact()
    {
        Play.Launch();
        powerUps_ u = Play.Get<powerUps_>("Top");

        // The first touch only records the team and keeps x at 2. The second doubles the velocity
        // to (4, 2). The third gives x 5 rather than doubling it to 8.
        Ball.velocity = new Vector2(2f, 1f);
        Touch("RedPlayer1", "Head");
        Assert.Equal("red", u.lastHit);
        Assert.Equal(2f, Ball.velocity.x, 3);

        Touch("BluePlayer2", "LeftArm");
        Assert.Equal("blue", u.lastHit);
        Assert.Equal(4f, Ball.velocity.x, 3);
        Assert.Equal(2f, Ball.velocity.y, 3);

        Touch("RedPlayer2", "RightLeg");
        Assert.Equal("red", u.lastHit);
        Assert.Equal(5f, Ball.velocity.x, 3);

        // One frame turns (-30, 40) into (-10, 12.5). The x and y values shrink by different
        // ratios, so this is not a uniform scale.
        Ball.velocity = new Vector2(-30f, 40f);
        Host.Frame(0.02f);
        Assert.Equal(-10f, Ball.velocity.x, 3);
        Assert.Equal(12.5f, Ball.velocity.y, 3);
    }

    [Fact]
    public void AreaEffectorArmsOnTheFirstEntrySlowsOnTheNextThenLocksForASecond()
    {
        Play.Launch();
        GameObject zone = Play.Obj("areaEffectorRight");
        Ball.velocity = new Vector2(7.2f, -3.6f);

        // The first entry only arms the zone, and the velocity is unchanged.
        Host.Contact(zone, Play.Obj("Top"), ContactKind.TriggerEnter);
        Assert.Equal(7.2f, Ball.velocity.x, 3);

        Host.Contact(zone, Play.Obj("Top"), ContactKind.TriggerEnter);
        // The second entry divides the velocity by 3.6: (7.2, -3.6) becomes (2, -1). A third entry
        // within the second that follows changes nothing.
        Assert.Equal(2f, Ball.velocity.x, 3);
        Assert.Equal(-1f, Ball.velocity.y, 3);

        Host.Contact(zone, Play.Obj("Top"), ContactKind.TriggerEnter);
        Assert.Equal(2f, Ball.velocity.x, 3);

        Play.Wait(1.1f);
        Host.Contact(zone, Play.Obj("Top"), ContactKind.TriggerEnter);
        // After 1.1 seconds the lock has ended, and the next entry divides again: 2 / 3.6 ≈ 0.556.
        Assert.Equal(2f / 3.6f, Ball.velocity.x, 3);
    }

    [Fact]
    public void BallHitsWithinTwoHundredthsOfASecondMakeOneSound()
    {
        Play.Launch();
        effectControllerBall sound = Play.Get<effectControllerBall>("effectSourceBall");
        Host.Played.Clear();

        // Two hits at the same moment give one sound. A hit 0.03 seconds later, past the
        // 0.02-second limit, plays a second one.
        sound.PlayBallHit();
        sound.PlayBallHit();
        Assert.Single(Host.Played);

        Host.Frame(0.03f);
        sound.PlayBallHit();
        Assert.Equal(2, Host.Played.Count);
    }

    [Fact]
    public void CameraBoundsSetTheGoalPositionsFromTheScreenAspect()
    {
        Play.Launch();
        Bounds bounds = CameraExtensions.OrthographicBounds(Camera.main);

        // The camera's half-height is taken as 5, so the half-width is 5 × 1920 / 1080 ≈ 8.889.
        // Each goal then sits 0.3 inside an edge, at about ±8.589.
        float halfWidth = 5f * 1920f / 1080f;
        Assert.Equal(halfWidth, bounds.extents.x, 3);
        Assert.Equal(halfWidth - 0.3f, MainScript.redKaleXPos, 3);
        Assert.Equal(0.3f - halfWidth, MainScript.blueKaleXPos, 3);
        Assert.Equal(13f, MainScript.saverTopPos, 3);
    }

    [Fact]
    public void AHoldMakesTheSidesPlayersJumpOnlyFromTheGroundAndUnfrozen()
    {
        Play.Launch();
        PlayerButtonControls buttons = Play.Get<PlayerButtonControls>("ControlButtonsPanel");
        PlayerController red1 = Play.Get<PlayerController>("RedPlayer1");
        PlayerController red2 = Play.Get<PlayerController>("RedPlayer2");
        PlayerController blue1 = Play.Get<PlayerController>("BluePlayer1");
        foreach (PlayerController p in new[] { red1, red2, blue1 })
        {
            p.leftOnGround = true;
            p.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f);
        }
        // RedPlayer2 is in the air, so the hold must not make it jump. BluePlayer1 is on the other
        // side and must not move either.
        red2.leftOnGround = false;
        red2.rightOnGround = false;

        buttons.twoplayersRed_onebuttonmodeKickHold();
        // The jump speed is 4300 × 0.02 = 86. A second hold without a release still gives 86, not
        // 172.
        Assert.Equal(4300f * 0.02f, red1.GetComponent<Rigidbody2D>().velocity.y, 2);
        Assert.Equal(0f, red2.GetComponent<Rigidbody2D>().velocity.y, 3);
        Assert.Equal(0f, blue1.GetComponent<Rigidbody2D>().velocity.y, 3);

        buttons.twoplayersRed_onebuttonmodeKickHold();
        Assert.Equal(4300f * 0.02f, red1.GetComponent<Rigidbody2D>().velocity.y, 2);

        buttons.twoplayersRed_onebuttonmodeKickRelease();
        red1.freezePlayer();
        buttons.twoplayersRed_onebuttonmodeKickHold();
        // A frozen player stays at 0 after a hold. Once unfrozen, the next hold gives 86 again.
        Assert.Equal(0f, red1.GetComponent<Rigidbody2D>().velocity.y, 3);

        buttons.twoplayersRed_onebuttonmodeKickRelease();
        red1.unfreezePlayer();
        buttons.twoplayersRed_onebuttonmodeKickHold();
        Assert.Equal(4300f * 0.02f, red1.GetComponent<Rigidbody2D>().velocity.y, 2);
    }
}
