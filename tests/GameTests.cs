/*
 * Plays the game scene and the tilt scene through the text commands a console user types, and
 * checks the printed screen, the objects' positions and the scripts' static score and lives. Each
 * test starts through Play.Start, which sets the starting score and the preferences file. Waits
 * become frames at 60 a second, so the expected positions and times below are frame counts.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests : Play
{
    [Fact]
    public void HudShowsScoreLivesAndTrackingAndMenuLeaves()
    {
        var screen = Start(3);
        Assert.Contains("Label Score: 0", screen);
        Assert.Contains("Label Lives: 3", screen);
        Assert.Contains("Box I'm Tracked!!!!", screen);
        Assert.Contains("scene 1", Do("press Menu"));
    }

    [Fact]
    public void AndyTurnsBothWaysAndTheBulletFliesUntilPastTheEdge()
    {
        Start(3);
        // 0.9 s is 54 frames, which turns Andy's forward from +z to +x; holding Left for 1.8 s is
        // 108 frames, which turns it past +z to -x.
        Do("hold Right 0.9");
        var facing = Find("Andy").transform.rotation * Vector3.forward;
        Assert.Equal(1, facing.x, 3);
        Do("hold Left 1.8");
        facing = Find("Andy").transform.rotation * Vector3.forward;
        Assert.Equal(-1, facing.x, 3);
        Assert.Contains("object bullet(Clone) (0.00, 30.00, 0.00)", Do("press Fire"));
        Do("wait 0.01");
        // The press ran one frame and this wait one more. Reaching -5 here and -245 after 48 more
        // frames fits 5 units a frame, which is bulletSpeed 300 times the 1/60 frame time; 0.03 s
        // then rounds to 2 frames.
        Assert.Equal(-5, Find("bullet(Clone)").transform.position.x, 1);
        Do("wait 0.8");
        Assert.Equal(-245, Find("bullet(Clone)").transform.position.x, 1);
        Assert.DoesNotContain("bullet", Do("wait 0.03"));
        // This changes the original that clones copy, so the next bullet moves at 90 and reaches
        // -90 after the 60 frames of one second.
        Script<androidScript>().lightBullet.gameObject.GetComponent<bulletScript>().bulletSpeed = 90;
        Do("press Fire");
        Do("wait 1");
        Assert.Equal(-90, Find("bullet(Clone)").transform.position.x, 1);
    }

    [Fact]
    public void BulletsHitApplesForTheirPoints()
    {
        Start(3);
        Do("press Fire");
        var screen = Do("wait 1");
        Assert.Contains("Label Score: 150", screen);
        Assert.Contains("object explosion(Clone) (0.00, 30.00, 2", screen);
        Assert.DoesNotContain("bullet", screen);
        var green = Script<appleGreenScript>();
        Assert.Equal(bulletScript.localMyAngle, green.myAngle);
        var before = Distance("appleGreen");
        Assert.InRange(before, 240, 250);
        Do("wait 1");
        // After 60 more frames the green apple is 10 closer, which is its appleGreenspeed of 10
        // over one second.
        Assert.Equal(before - 10, Distance("appleGreen"), 1);

        Start(3);
        Do("hold Right 0.9");
        Do("press Fire");
        Assert.Contains("Label Score: 100", Do("wait 1"));
        Assert.InRange(Distance("appleRed"), 240, 250);
    }

    [Fact]
    public void ApplesSpeedUpWithTheScoreAndRespawnNearTheCentre()
    {
        Start(3, 499);
        Do("wait 0.1");
        Assert.Equal(8, Script<appleRedScript>().appleRedspeed);
        Assert.Equal(10, Script<appleGreenScript>().appleGreenspeed);
        androidScript.playerScore = 3000;
        // At (14, 30, -14) the red apple is about 19.8 from Andy at (0, 30, 0), which is inside
        // their radii of 10 + 10, so their colliders overlap on the next frame.
        Find("appleRed").transform.position = new Vector3(14, 30, -14);
        Do("wait 0.01");
        Assert.Equal(21, Script<appleRedScript>().appleRedspeed);
        Assert.Equal(24, Script<appleGreenScript>().appleGreenspeed);
        Assert.InRange(Distance("appleRed"), 249, 250);
    }

    [Fact]
    public void AnAppleReachingAndyTakesALife()
    {
        Start(3);
        // 22.9 s is 1374 frames, with no life lost; the next 12 frames take one life. 230 units
        // (250 less both radii) at the green apple's 10 a second takes 23 s.
        Assert.DoesNotContain("Lives: 2", Do("wait 22.9"));
        var screen = Do("wait 0.2");
        Assert.Contains("Label Lives: 2", screen);
        Assert.Contains("object explosion(Clone) (0.00, 30.00, 0.00)", screen);
    }

    [Fact]
    public void GameOverSavesOnlyABetterScoreNotATie()
    {
        File.WriteAllText(prefs, "Player Score=100\n");
        Start(3, 250);
        androidScript.playerLives = 1;
        var screen = Do("wait 24");
        Assert.Contains("scene 4", screen);
        Assert.Contains("Your Score:250", screen);
        // WriteAllLines ends the line with a newline. The second file is written without one, so
        // finding it unchanged shows there was no rewrite on a tie.
        Assert.Equal("Player Score=250\n", File.ReadAllText(prefs));

        File.WriteAllText(prefs, "Player Score=250");
        Start(3, 250);
        androidScript.playerLives = 1;
        Assert.Contains("scene 4", Do("wait 24"));
        Assert.Equal("Player Score=250", File.ReadAllText(prefs));
    }

    [Fact]
    public void TiltMovesThePlayerWithinItsBounds()
    {
        Assert.Contains("Label x pos", Start(7));
        Do("tilt 0.5 0 0");
        Assert.Contains("object Player (0.00, 0.00, 2.50)", Do("wait 1"));
        Do("tilt 4 -1 0");
        Assert.Contains("object Player (0.50, 0.00, 7.35)", Do("wait 1"));
        Assert.Contains("object Player (0.50, 0.00, 10.00)", Do("wait 1"));
    }
}
