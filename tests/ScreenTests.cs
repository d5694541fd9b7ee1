using System.IO;
using UnityEngine;
using Xunit;

public class ScreenTests : Play
{
    [Fact]
    public void SplashLoadsTheMainMenuAfterThreeSeconds()
    {
        Start(0);
        Assert.DoesNotContain("scene 1", Do("wait 2.9"));
        var screen = Do("wait 0.6");
        Assert.Contains("scene 1", screen);
        Assert.Contains("Label Instructions:", screen);
        Assert.Contains("Button Highest score: 0", screen);
    }
}
