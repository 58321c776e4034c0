/*
 * Runs a console program, found by assembly name, through its entry point with scripted standard
 * input, and checks substrings of the captured output.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class ProgramTests
{
    static string Run(string input)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        // The program gets an empty argument array, and this call blocks until it returns, so each
        // script must end with input that lets it exit.
        Assembly.Load("VRAM_calculator_1").EntryPoint.Invoke(null, new object[] { new string[0] });
        return output.ToString();
    }

    [Fact]
    public void CalculatesAndGoesAgainOnCapitalS()
    {
        string output = Run("s\n1920\n1080\n0\n60\nS\n2560\n1440\n24\n144\n\n");
        Assert.Contains("combined is: 475\n", output);
        Assert.Contains("recommended: 949\n", output);
        Assert.Contains("combined is: 1519\n", output);
        Assert.Contains("recommended: 3038\n", output);
    }

    [Fact]
    public void BadEntryPrintsMessageAndRestarts()
    {
        string output = Run("s\nabc\n\n1920\n1080\n0\n60\n\n");
        // The expected text is built from the runtime's own message for this failed conversion, so
        // it matches on any platform language.
        Assert.Contains(Record.Exception(() => Convert.ToDouble("abc")).Message + "\nPress enter to restart this program.", output);
        Assert.Contains("recommended: 949\n", output);
    }

    [Fact]
    public void OtherInputAtFirstPromptLeaves()
    {
        Assert.DoesNotContain("Enter a pixel count", Run("x\n"));
    }
}
