/*
 * Checks that CustomLogger shows each level only while its delegate returns true, by capturing
 * what the stubbed Debug writes to the console.
 */
using System;
using System.IO;
using LogUtility;
using Xunit;

public class CustomLoggerTests
{
    /// <summary>
    /// Captured by the lambdas passed to Init, so changing them later switches levels without
    /// calling Init again.
    /// </summary>
    bool logs, warnings, errors;

    static string Shown()
    {
        // Each call gets a fresh writer, so the result holds only this round's output.
        var output = new StringWriter();
        Console.SetOut(output);
        var context = new UnityEngine.Object();
        CustomLogger.Log("log");
        CustomLogger.LogWarning("warning");
        CustomLogger.LogWarning("warning", context);
        CustomLogger.LogError("error");
        CustomLogger.LogError("error", context);
        CustomLogger.LogException(new Exception("exception"));
        return output.ToString();
    }

    [Fact]
    public void EachLevelShowsOnlyWhileItsDelegateSaysSo()
    {
        CustomLogger.Init(() => logs, () => warnings, () => errors);
        logs = true;
        Assert.Equal("Log: log\n", Shown());
        logs = false;
        warnings = true;
        Assert.Equal("Warning: warning\nWarning: warning\n", Shown());
        warnings = false;
        errors = true;
        // The error delegate also governs LogException.
        Assert.Equal("Error: error\nError: error\nException: System.Exception: exception\n", Shown());
    }

    [Fact]
    public void NullDelegatesShowNothing()
    {
        CustomLogger.Init(null, null, null);
        Assert.Equal("", Shown());
    }
}
