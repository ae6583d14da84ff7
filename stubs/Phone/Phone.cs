// The phone program: plays the Android host's part for the app in signals.dll. It launches the
// MainLauncher activity, then runs one command a line (tap, back, ok, cancel, wait, launch, screen)
// and prints the screen after each.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Android;
using Android.App;
using Android.Content;
using Android.Gms.Ads;
using Android.Views;
using Android.Widget;

public class Phone
{
    readonly Type launcher;

    public Phone()
    {
        var app = Assembly.Load("signals");
        launcher = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
        Host.Reset(app);
        Host.Run(Launch);
    }

    public static void Main()
    {
        var screen = Console.Out;
        Console.SetOut(Console.Error); // what the app logs goes where the device log would
        var phone = new Phone();
        screen.Write(phone.Screen());
        string line;
        while ((line = Console.ReadLine()) != null)
            screen.Write(phone.Run(line));
    }

    void Launch()
    {
        if (Host.Stack.Count == 0)
            Host.Start(new Intent(Application.Context, launcher));
        Host.Background = false;
    }

    /// <summary>Runs one command; gives the screen, or one error line.</summary>
    public string Run(string command)
    {
        var words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var dialog = Dialog();
        try
        {
            switch (words.FirstOrDefault())
            {
                case "tap" when words.Length > 1:
                    if (dialog != null)
                        return "error: a dialog is open\n";
                    var row = words.Length > 2 ? int.Parse(words[2]) : 0;
                    var view = Find(words[1], row);
                    Host.Run(view is ListView list && row > 0 ? () => list.PerformItemClick(row - 1) : view.PerformClick);
                    break;
                case "back":
                    Host.Run(() =>
                    {
                        if (dialog == null)
                            Host.Stack.LastOrDefault()?.OnBackPressed();
                        else if (dialog.Cancelable)
                            Host.Dialogs.Remove(dialog);
                    });
                    break;
                case "ok":
                case "cancel":
                    if (dialog == null)
                        return "error: no dialog is open\n";
                    Host.Run(() => dialog.Press(words[0] == "ok"));
                    break;
                case "wait" when words.Length > 1:
                    Host.Pass(double.Parse(words[1], CultureInfo.InvariantCulture));
                    break;
                case "launch":
                    Host.Run(Launch);
                    break;
                case "screen":
                    break;
                default:
                    return "error: unknown command " + command + "\n";
            }
        }
        catch (Exception e)
        {
            return "error: " + e.Message + "\n";
        }
        return Screen();
    }

    /// <summary>The open dialog of the activity on top.</summary>
    static AlertDialog Dialog() => Host.Dialogs.LastOrDefault(d => d.Owner == Host.Stack.LastOrDefault());

    /// <summary>The view with that Resource.Id name on the screen, or in row N of its list.</summary>
    static View Find(string name, int row)
    {
        var id = Host.Id("id", name);
        if (id == 0)
            throw new ArgumentException("no id " + name);
        var content = Host.Stack.LastOrDefault()?.Content;
        if (row > 0 && !(content?.FindViewById<View>(id) is ListView))
            content = FirstList(content)?.Children.ElementAtOrDefault(row - 1);
        return content?.FindViewById<View>(id) ?? throw new ArgumentException("no " + name + (row > 0 ? " in row " + row : "") + " on the screen");
    }

    static ListView FirstList(View view) =>
        view as ListView ?? (view as ViewGroup)?.Children.Select(FirstList).FirstOrDefault(l => l != null);

    public string Screen()
    {
        var screen = new StringBuilder();
        var top = Host.Stack.LastOrDefault();
        if (top == null)
            screen.AppendLine("(no activity)");
        else if (Host.Background)
            screen.AppendLine("(home screen: the app is in the background)");
        else
        {
            screen.AppendLine("== " + top.Title + " ==");
            Describe(top.Content, screen);
        }
        var dialog = Dialog();
        if (dialog != null)
            screen.AppendLine("dialog: " + dialog.Title + " | " + dialog.Message + " | icon " + dialog.Icon + " | " +
                string.Join(" ", dialog.Buttons.Select(b => (b.Key ? "ok=" : "cancel=") + b.Value.Text)));
        foreach (var happened in Host.Events)
            screen.AppendLine("* " + happened);
        Host.Events.Clear();
        return screen.ToString();
    }

    static void Describe(View view, StringBuilder screen)
    {
        if (view == null)
            return;
        if (view.Id != 0)
            screen.AppendLine(Host.Name("id", view.Id) + State(view));
        if (view is ListView list)
        {
            for (int row = 0; row < list.Children.Count; row++)
            {
                var line = new StringBuilder();
                Describe(list.Children[row], line);
                screen.AppendLine("  " + (row + 1) + ": " + line.ToString().TrimEnd().Replace(Environment.NewLine, " | "));
            }
        }
        else if (view is ViewGroup group)
            foreach (var child in group.Children)
                Describe(child, screen);
    }

    static string State(View view) =>
        (view is TextView text && text.Text != null ? " \"" + text.Text + "\"" : "") +
        (view.Enabled ? "" : " disabled") +
        (view.Visibility == ViewStates.Visible ? "" : " invisible") +
        (view.Background != null ? " background=" + view.Background : "") +
        (view is ImageView image && image.Image != null ? " image=" + image.Image : "") +
        (view is CheckBox box && box.Checked ? " checked" : "") +
        (view is AdView ad && ad.Loaded ? " loaded" : "");
}
