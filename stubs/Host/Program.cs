// The launcher: does the phone's part. It starts PhoneApp1 on its first page, then reads touches, frames and `show` from standard input.
using System;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using PhoneApp1;

Launcher.Run(Launcher.Start(), Console.In, Console.Out);

public static class Launcher
{
    // The phone creates the app and navigates its RootFrame to the app's first page.
    public static App Start()
    {
        App app = new App();
        app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
        return app;
    }

    // `down|move|up X Y` on the 480x800 screen, `frames N` of the dispatcher, `show` each named element's place.
    public static void Run(App app, TextReader input, TextWriter output)
    {
        for (string line; (line = input.ReadLine()) != null;)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            try
            {
                switch (words.Length > 0 ? words[0] : "")
                {
                    case "down":
                    case "move":
                    case "up":
                        app.RootFrame.Touch(words[0], new Point(Number(words[1]), Number(words[2])));
                        break;
                    case "frames":
                        for (int n = int.Parse(words[1], CultureInfo.InvariantCulture); n > 0; n--) DispatcherTimer.Frame();
                        break;
                    case "show":
                        foreach (FrameworkElement e in app.RootFrame.Tree)
                            if (e.Name != null)
                                output.WriteLine(FormattableString.Invariant($"{e.Name} {e.GetValue(Canvas.LeftProperty)} {e.GetValue(Canvas.TopProperty)}"));
                        break;
                    default:
                        throw new FormatException();
                }
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
            {
                output.WriteLine("error: cannot read '" + line + "'; use down|move|up X Y, frames N or show");
            }
        }
    }

    static double Number(string word) => double.Parse(word, CultureInfo.InvariantCulture);
}
