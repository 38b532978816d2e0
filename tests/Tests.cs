/*
 * Runs the example program on scripted input and checks its printed lines for movement, panel
 * display, scoring and quitting.
 */
using System;
using System.IO;
using Xunit;

// One class: they share the console
public class Tests
{
    static string[] Run(string commands)
    {
        StringWriter output = new();
        Console.SetIn(new StringReader(commands));
        Console.SetOut(output);
        // The program's entry point runs its whole loop until the input ends or quitting fires.
        typeof(managerScript).Assembly.EntryPoint.Invoke(null, [new string[0]]);
        // Empty entries are dropped, so each element is one printed line, one per command.
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void MoveWalksByTheAxes()
    {
        Assert.StartsWith("player 5.00 -2.50 ", Run("move 1 -0.5 50")[0]);
    }

    [Fact]
    public void TouchShowsOnlyThatQuestion()
    {
        Assert.EndsWith("panels 00100 score 0", Run("touch Trigger3\ntouch Other")[1]);
    }

    [Fact]
    public void AnswersScoreAndFourShowTheEnd()
    {
        string[] lines = Run("touch Trigger2\nclick disablePanel2\nclick disablePanel1\nclick disablePanel3\nclick disablePanel4");
        Assert.EndsWith("panels 00000 score 3", lines[3]);
        Assert.EndsWith("panels 00001 score 4", lines[4]);
    }

    [Fact]
    public void QuitEndsTheProgram()
    {
        // Only the click's line appears, because quitting stops the loop before the move is read.
        Assert.Single(Run("click quit\nmove 0 1 5"));
    }
}
