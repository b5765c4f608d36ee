/*
 * Tests the triangle program end to end: each test starts the built assembly, writes a row count
 * to its standard input and checks the text it prints on standard output and error combined.
 */
using System;
using System.Diagnostics;
using Xunit;

public class ProgramTests
{
    // Runs the built program as its own process, as its user does, and returns what it prints.
    static string Run(string input)
    {
        var start = new ProcessStartInfo("dotnet", "Pascals1.dll")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        using var process = Process.Start(start)!;
        process.StandardInput.WriteLine(input);
        // Closing input signals end of input, so the program cannot wait for more.
        process.StandardInput.Close();
        // Reading error asynchronously while output is read avoids a hang if the child fills the
        // error pipe.
        var error = process.StandardError.ReadToEndAsync();
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return output + error.Result;
    }

    [Fact]
    public void PrintsTheRowsAskedFor()
    {
        string output = Run("4");
        Assert.StartsWith("How many rows would you like on the triangle:", output);
        // With input 4, four rows follow the prompt on its line, each value trailed by " ,".
        Assert.Contains(":1 ,\n1 ,1 ,\n1 ,2 ,1 ,\n1 ,3 ,3 ,1 ,\nDone!\n", output);
        // Row 35 holds values past int's range.
        Assert.Contains(" ,1855967520 ,2203961430 ,2333606220 ,2203961430 ,1855967520 ,", Run("35"));
    }

    [Fact]
    public void InputThatIsNotAWholeNumberThrows()
    {
        string output = Run("four");
        Assert.DoesNotContain("1 ,", output);
        Assert.DoesNotContain("Done!", output);
        // The unhandled exception's report reaches this text through the error stream that Run
        // appends.
        Assert.Contains("FormatException", output);
    }
}
