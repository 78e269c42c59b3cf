/*
 * Checks the app end to end by feeding the launcher text commands and reading the places that
 * `show` prints. Show adds `show` to the given lines, runs them against this test's App and turns
 * the last 51 output lines into a map from name to (Left, Top). The tests then compare maps taken
 * before and after frames, taps and drags. Paddle1 to Paddle40 are checked as falling snow and
 * Paddle41 to Paddle50 as ornaments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PhoneApp1;
using Xunit;

// One class, so that the tests run one after another: the dispatcher's frames are shared.
public class PhoneApp1Tests
{
    /// <summary>
    /// xUnit makes a new class instance for each test, so each test starts its own App, while
    /// DispatcherTimer's list of started timers is static and outlives it.
    /// </summary>
    readonly App app = Launcher.Start();

    // Runs the lines in the launcher; the places that its last `show` printed, by name.
    Dictionary<string, (double Left, double Top)> Show(params string[] lines)
    {
        StringWriter output = new StringWriter();
        Launcher.Run(app, new StringReader(string.Join("\n", lines.Append("show"))), output);
        // TakeLast(51) drops error lines and earlier output, keeping Layout plus Paddle1 to
        // Paddle50, as the first test expects; a change in the count of named elements must change
        // it here too.
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).TakeLast(51)
            .Select(line => line.Split(' ')).ToDictionary(w => w[0], w => (double.Parse(w[1]), double.Parse(w[2])));
    }

    /// <summary>
    /// Both ends are included, so Paddles(41, 50) gives ten names.
    /// </summary>
    static IEnumerable<string> Paddles(int from, int to) => Enumerable.Range(from, to - from + 1).Select(i => "Paddle" + i);

    [Fact]
    public void StartsOnMainPageWithItsNamedElements()
    {
        Assert.Same(app.RootFrame, app.RootVisual);
        Assert.IsType<MainPage>(app.RootFrame.Content);
        var shown = Show();
        Assert.Equal(new[] { "Layout" }.Concat(Paddles(1, 50)), shown.Keys);
        Assert.All(Paddles(1, 50), name => Assert.Equal(-100, shown[name].Top));
    }

    [Fact]
    public void UnreadableLinesAndMissingPagesFailAndTheAppGoesOn()
    {
        StringWriter output = new StringWriter();
        Launcher.Run(app, new StringReader("hello\ndown x y\nframes\nshow"), output);
        string[] lines = output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
        Assert.All(lines.Take(3), line => Assert.StartsWith("error:", line));
        // There are three error lines, from an unknown word, an unparsable number and a missing
        // count, then the 51 lines of show, because Run goes on after each error.
        Assert.Equal(3 + 51, lines.Length);

        object page = app.RootFrame.Content;
        bool failed = false;
        app.RootFrame.NavigationFailed += (sender, e) => failed = true;
        // No resource matches /Missing.xaml, so Navigate raises NavigationFailed and returns false
        // without replacing the content.
        Assert.False(app.RootFrame.Navigate(new Uri("/Missing.xaml", UriKind.Relative)));
        Assert.True(failed);
        Assert.Same(page, app.RootFrame.Content);
    }

    [Fact]
    public void SnowFallsOneAFrameAndComesBackAtTheTopPast600()
    {
        var fallen = Show("frames 3");
        // The value -97 is the start at -100 plus one per frame over three frames.
        Assert.All(Paddles(1, 40), name => Assert.Equal(-97, fallen[name].Top));
        Assert.All(Paddles(1, 40), name => Assert.InRange(fallen[name].Left, 0, 479));
        Assert.True(Paddles(1, 40).Select(name => fallen[name].Left).Distinct().Count() > 1);
        Assert.All(Paddles(41, 50), name => Assert.Equal(-100, fallen[name].Top));

        var again = Show("frames 800");
        // After the return to the top, each snow paddle must still have the Left it had after
        // three frames.
        Assert.All(Paddles(1, 40), name => Assert.Equal((fallen[name].Left, 101), again[name]));
    }

    [Fact]
    public void ATapOnTheTreeScattersTheOrnamentsAndATapOffItDoesNot()
    {
        var off = Show("down 50 200", "up 50 200", "down 300 600", "up 300 600", "frames 1");
        // Both taps miss the tree, so the ornaments keep their start place (0, -100).
        Assert.All(Paddles(41, 50), name => Assert.Equal((0, -100), off[name]));

        var on = Show("down 300 200", "up 300 200", "frames 1");
        Assert.All(Paddles(41, 50), name => Assert.InRange(on[name].Left, 120, 459));
        Assert.All(Paddles(41, 50), name => Assert.InRange(on[name].Top, 40, 429));
    }

    [Fact]
    public void AnOrnamentFollowsTheFingerAndStaysWhereItIsLet()
    {
        var before = Show("down 300 200", "up 300 200", "frames 1");
        (double left, double top) = before["Paddle50"];
        var after = Show($"down {left + 10} {top + 10}", $"move {left + 15} {top + 12}", $"move {left + 26} {top + 8}",
            $"up {left + 26} {top + 8}", "frames 3");
        // The ornament moves by the finger's travel from the down point: 26 - 10 = 16 across and 8
        // - 10 = -2 down.
        Assert.Equal((left + 16, top - 2), after["Paddle50"]);
        Assert.All(Paddles(41, 49), name => Assert.Equal(before[name], after[name]));
        Assert.Equal(after["Paddle50"], Show("frames 5")["Paddle50"]);
    }
}
