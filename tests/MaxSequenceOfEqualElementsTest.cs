/*
 * Loads the MaxSequenceOfEqualElements assembly, runs its entry point with console output
 * redirected, and checks the printed longest run.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class MaxSequenceOfEqualElementsTest
{
    [Fact]
    public void PrintsLongestRun()
    {
        var output = new StringWriter();
        // Redirecting before the call captures everything the program writes.
        Console.SetOut(output);
        try
        {
            Assembly.Load("MaxSequenceOfEqualElements").EntryPoint.Invoke(null, null);
        }
        // Console.ReadKey throws where there is no console, after the output.
        catch (TargetInvocationException e) when (e.InnerException is InvalidOperationException)
        {
        }
        // Each element is followed by a comma, including the last.
        Assert.Equal("2,2,2,2,2,", output.ToString());
    }
}
