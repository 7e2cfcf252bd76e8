using System;
using System.IO;
using Xunit;

// Runs the example's Main as a user does, one frame a line of input, and reads back its lines.
public class ExampleTests
{
    private static string[] Run(string monitor, string input)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Program.Main(monitor.Split(' '));
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void StartOpensTheWindow()
    {
        Assert.Equal(new[] { "680x1200 window" }, Run("1920 1080", ""));
    }

    [Fact]
    public void UpdateKeepsTheShape()
    {
        // Height kept, width kept, a window within the tolerance left alone, then full screen left alone.
        Assert.Equal(new[] { "680x1200 window", "553x1200 window", "400x866 window", "465x1000 window", "498x1080 full screen", "1920x1080 full screen" },
            Run("1920 1080", "\n400 1000\n465 1000\nF11\n1920 1080\n"));
    }

    [Theory]
    [InlineData("1366 768", "354x768 full screen")]
    [InlineData("1080 2400", "1080x2340 full screen")]
    public void F11TogglesFullScreen(string monitor, string fullScreen)
    {
        Assert.Equal(new[] { "680x1200 window", fullScreen, "553x1200 window" }, Run(monitor, "F11\nF11\n"));
    }
}
