/*
 * Checks the menu and message scenes by starting each one, pressing buttons or waiting, and then
 * looking for the scene, address or quit lines that Screen prints. Scenes are restarted between
 * presses, because a press that loads a scene leaves the new scene on screen.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class ScreenTests : Play
{
    [Fact]
    public void SplashLoadsTheMainMenuAfterThreeSeconds()
    {
        Start(0);
        // 2.9 s is 174 frames, short of 3 s; 0.6 s more makes 210 frames, past the 180 of 3 s.
        Assert.DoesNotContain("scene 1", Do("wait 2.9"));
        var screen = Do("wait 0.6");
        Assert.Contains("scene 1", screen);
        Assert.Contains("Label Instructions:", screen);
        Assert.Contains("Button Highest score: 0", screen);
    }

    [Fact]
    public void MainMenuButtonsLoadQuitAndOpen()
    {
        Start(1);
        Assert.Contains("scene 2", Do("press Start Game"));
        Start(1);
        Assert.Contains("scene 5", Do("press About"));
        Start(1);
        Assert.Contains("open http://www.arshooter.example", Do("press arshooter"));
        Assert.EndsWith("quit\n", Do("press Exit Game"));
    }

    [Fact]
    public void MainMenuShowsTheSavedScoreFromTheFile()
    {
        // Setting the path in Start drops cached preferences, so this file is read afresh.
        File.WriteAllText(prefs, "Player Score=420\n");
        Assert.Contains("Button Highest score: 420", Start(1));
    }

    [Fact]
    public void AimingHintLoadsTheGameAfterFiveSeconds()
    {
        Assert.Contains("Aim your camera on printed trackable image...", Start(2));
        // 4.9 s is 294 frames; the next 12 frames pass 300, which is 5 s.
        Assert.DoesNotContain("scene 3", Do("wait 4.9"));
        Assert.Contains("scene 3", Do("wait 0.2"));
    }

    [Fact]
    public void GameOverShowsTheScoreAndGoesToTheMenu()
    {
        // Screen prints line breaks in a label as "/".
        Assert.Contains("Button Game over./Your Score:700/Press to Play again", Start(4, 700));
        Assert.Contains("scene 1", Do("press Play again"));
    }

    [Fact]
    public void AboutOpensTheSiteAndGoesBack()
    {
        Assert.Contains("Jan Example", Start(5));
        Assert.Contains("open http://www.gamesite.example", Do("press www.gamesite.example"));
        Assert.Contains("scene 1", Do("press back to main menu"));
    }

    [Fact]
    public void WinPlaysAgainOrGoesToLevelTwoWithNoScore()
    {
        Start(6, 900);
        Assert.Contains("scene 0", Do("press Play agian"));
        Start(6, 900);
        Assert.Contains("scene 2", Do("press level 2"));
        Assert.Equal(0, androidScript.playerScore);
    }

    [Fact]
    public void UnknownLinesChangeNothing()
    {
        Start(1);
        Assert.Equal("no button holds Continue\n", Do("press Continue"));
        Assert.Equal("unknown command: jump\n", Do("jump"));
        Assert.Equal("unknown command: wait soon\n", Do("wait soon"));
        // Only the one frame run by Start has passed: the failed press and the rejected commands
        // run no frames.
        Assert.Equal(1, Engine.frameCount);
        Assert.Contains("Button Start Game", Do("wait 0.1"));
    }
}
