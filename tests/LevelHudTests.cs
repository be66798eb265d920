/*
 * Runs the example program's entry point with Car flags and a click position, captures what the
 * stub engine prints, and checks which window label is drawn and whether the click loads a level
 * or opens the URL.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class LevelHudTests {
    static string Run(params string[] args) {
        var output = new StringWriter();
        Console.SetOut(output);
        // The argument array is wrapped once more, because Invoke takes the entry point's
        // parameters and its only parameter is the string array.
        typeof(LevelHud).Assembly.EntryPoint.Invoke(null, [args]);
        return output.ToString();
    }

    [Fact]
    public void LevelClearLoadsNextLevelOrOpensUrl() {
        var next = Run("clear", "400", "200");
        Assert.Contains("Label windowcl", next);
        Assert.Contains("LoadLevel 2", next);
        Assert.Contains("OpenURL https://example.com/more-games", Run("clear", "400", "300"));
    }

    [Theory]
    [InlineData("lostObj")]
    [InlineData("crashed")]
    [InlineData("outOfTime")]
    public void GameOverReloadsLevelOrOpensUrl(string flag) {
        // Sets the current level beforehand, so the test expects a restart click to reload level
        // 5.
        Application.loadedLevel = 5;
        var restart = Run(flag, "400", "200");
        Assert.Contains("Label windowgo", restart);
        Assert.Contains("LoadLevel 5", restart);
        Assert.Contains("OpenURL", Run(flag, "400", "300"));
    }

    [Fact]
    public void PlayingDrawsNothingAndAMissedClickDoesNothing() {
        Assert.Equal("", Run());
        // Expects the click at y 275 to fall between the buttons and hit neither.
        var gap = Run("clear", "400", "275");
        Assert.DoesNotMatch("LoadLevel|OpenURL", gap);
    }
}
