/*
 * Checks the camera end to end by running Program.Main on a space-separated command and comparing
 * the single printed line. The truck and rotate fields are static, so a run keeps earlier values
 * unless its command sets them again.
 */
using System;
using System.IO;
using Xunit;

public class TruckSelectionCameraTests
{
    private static string Run(string command)
    {
        StringWriter output = new();
        Console.SetOut(output);
        Program.Main(command.Split(' '));
        // Trim drops the line break that WriteLine adds.
        return output.ToString().Trim();
    }

    [Fact]
    public void SwingingViewFollowsTheChosenTruckAndKeepsItWhenNoneMatches()
    {
        Assert.Equal("(10.0, 7.0, 30.3) (26.6, 91.6)", Run("truck 2 rotate on frames 300 truck 9 frames 300"));
    }

    [Fact]
    public void StillViewStandsAtTheStartAtTheLastWantedHeight()
    {
        Assert.Equal("(0.0, 7.0, -10.0) (20.0, 0.0)", Run("truck 2 rotate on frames 300 rotate off frames 1"));
    }

    [Fact]
    public void WithoutATargetTheCameraStays()
    {
        Assert.Equal("(0.0, 3.0, -10.0) (0.0, 0.0)", Run("truck 9 rotate off frames 5"));
    }
}
