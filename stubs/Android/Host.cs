// Stand-in for the Android platform: the host's own state (activity stack, dialogs, resources, the UI
// thread's queue and what happened on the screen) that the activities use and the phone program drives.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Gms.Ads;
using Android.Views;
using Android.Widget;

namespace Android
{
    internal enum State { Created, Resumed, Stopped, Restarted }

    internal static class Host
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        static readonly Queue<Action> pending = new Queue<Action>();
        static readonly ConcurrentQueue<Action> ui = new ConcurrentQueue<Action>();
        static bool busy;
        static string packageName;
        static readonly Dictionary<string, XElement> strings = new Dictionary<string, XElement>();

        internal static readonly string Dir = System.AppContext.BaseDirectory;
        internal static readonly List<Activity> Stack = new List<Activity>();
        internal static readonly List<AlertDialog> Dialogs = new List<AlertDialog>();
        internal static readonly List<string> Events = new List<string>();
        internal static readonly Dictionary<string, Dictionary<string, string>> Preferences = new Dictionary<string, Dictionary<string, string>>();
        internal static readonly Context AppContext = new Context();
        internal static readonly Resources Resources = new Resources();
        internal static readonly Configuration Configuration = new Configuration();
        static Type resource;
        internal static int Generation;
        internal static bool Background;

        static Host()
        {
            // The app's own files folder, which Environment.SpecialFolder.Personal names on a device.
            Directory.CreateDirectory(Path.Combine(Dir, "home", "Documents"));
            Environment.SetEnvironmentVariable("HOME", Path.Combine(Dir, "home"));
        }

        /// <summary>Starts over with no activity, for the app in the given assembly.</summary>
        internal static void Reset(Assembly app)
        {
            resource = app.GetTypes().First(t => t.Name == "Resource");
            Generation++;
            Stack.Clear(); Dialogs.Clear(); Events.Clear(); Preferences.Clear(); pending.Clear(); ui.Clear();
            Background = false;
            Configuration.Locale = Java.Util.Locale.Default = new Java.Util.Locale("ar");
        }

        internal static string PackageName => packageName ??=
            XDocument.Load(Path.Combine(Dir, "Properties", "AndroidManifest.xml")).Root.Attribute("package").Value;

        static FieldInfo[] Fields(string kind) =>
            resource.GetNestedType(char.ToUpper(kind[0]) + kind.Substring(1))
               ?.GetFields().Where(f => f.FieldType == typeof(int)).ToArray() ?? new FieldInfo[0];

        /// <summary>The value of a name in the app's Resource class, 0 when it has none.</summary>
        internal static int Id(string kind, string name) =>
            (int?)Fields(kind).FirstOrDefault(f => f.Name == name)?.GetValue(null) ?? 0;

        internal static string Name(string kind, int id) =>
            Fields(kind).FirstOrDefault(f => (int)f.GetValue(null) == id)?.Name;

        /// <summary>A literal, or the @string/name of the current language, else of values/.</summary>
        internal static string Text(string value)
        {
            if (value == null || !value.StartsWith("@string/"))
                return value;
            var name = value.Substring("@string/".Length);
            // Only the language part of the locale picks a folder: ar-EG becomes "ar-eg" and reads
            // values-ar, then values, whereas Android would try values-ar-rEG first.
            foreach (var folder in new[] { "values-" + Configuration.Locale.Name.Split('-')[0], "values" })
            {
                if (!strings.TryGetValue(folder, out var values))
                {
                    var path = Path.Combine(Dir, "Resources", folder, "strings.xml");
                    strings[folder] = values = File.Exists(path) ? XDocument.Load(path).Root : null;
                }
                var found = values?.Elements("string").FirstOrDefault(e => (string)e.Attribute("name") == name);
                if (found != null)
                    return found.Value;
            }
            throw new InvalidOperationException("strings.xml has no string " + name);
        }

        internal static View Inflate(int layout)
        {
            var name = Name("layout", layout) ?? throw new InvalidOperationException("Resource.Layout has no id " + layout);
            var file = Path.Combine(Dir, "Resources", "layout", name + ".axml");
            if (!File.Exists(file))
                throw new FileNotFoundException("missing layout " + name + ".axml", file);
            return Build(XDocument.Load(file).Root);
        }

        static View Build(XElement element)
        {
            View view = element.Name.LocalName switch
            {
                "LinearLayout" => new ViewGroup(),
                "TextView" => new TextView(),
                "Button" => new Button(),
                "CheckBox" => new CheckBox(),
                "ImageView" => new ImageView(),
                "ListView" => new ListView(),
                "com.google.android.gms.ads.AdView" => new AdView(),
                var tag => throw new InvalidOperationException("unknown view " + tag)
            };
            var id = (string)element.Attribute(android + "id");
            if (id != null)
            {
                var name = id.Substring(id.IndexOf('/') + 1);
                view.Id = Id("id", name);
                if (view.Id == 0)
                    throw new InvalidOperationException("Resource.Id has no " + name);
            }
            if (view is TextView text)
                text.Text = Text((string)element.Attribute(android + "text"));
            if (view is ViewGroup group)
                group.Children.AddRange(element.Elements().Select(Build));
            return view;
        }

        /// <summary>Runs a callback of the app, then what it asked of the host, in order.</summary>
        internal static void Run(Action callback)
        {
            if (busy)
            {
                callback();
                return;
            }
            busy = true;
            try
            {
                callback();
                Settle();
            }
            finally
            {
                busy = false;
            }
        }

        internal static void Request(Action change)
        {
            pending.Enqueue(change);
            Run(() => { });
        }

        /// <summary>Applies the asked changes, then resumes the activity left on top.</summary>
        static void Settle()
        {
            while (true)
            {
                while (pending.Count > 0)
                    pending.Dequeue()();
                var top = Stack.LastOrDefault();
                // Stopping is only a state change here, with no OnPause or OnStop call as Android
                // would make.
                foreach (var activity in Stack.Where(a => a.State == State.Resumed && (a != top || Background)))
                    activity.State = State.Stopped;
                if (top == null || Background || top.State == State.Resumed)
                    return;
                if (top.State == State.Stopped)
                {
                    top.State = State.Restarted;
                    // A stopped top gets OnRestart, then OnResume on the next pass of the loop,
                    // following Android's order but without OnStart.
                    top.Restart();
                    continue;
                }
                top.State = State.Resumed;
                top.Resume();
            }
        }

        internal static void Start(Intent intent)
        {
            if (intent.Target != null)
            {
                // A chooser is only logged with its title, type and text; no app picker appears
                // and nothing is sent.
                Events.Add("chooser \"" + intent.ChooserTitle + "\" " + intent.Target.MimeType + " " + intent.Target.GetStringExtra(Intent.ExtraText));
                return;
            }
            Request(() =>
            {
                var existing = Stack.FindIndex(a => a.GetType() == intent.Component);
                if (intent.Flags.HasFlag(ActivityFlags.ClearTop) && existing >= 0)
                    Stack.Skip(existing).ToList().ForEach(Remove);
                var activity = (Activity)Activator.CreateInstance(intent.Component);
                activity.Intent = intent;
                activity.Title = Text(intent.Component.GetCustomAttribute<ActivityAttribute>()?.Label);
                activity.Generation = Generation;
                Stack.Add(activity);
                activity.Create();
            });
        }

        internal static void Remove(Activity activity)
        {
            Stack.Remove(activity);
            Dialogs.RemoveAll(d => d.Owner == activity);
        }

        internal static void Post(Activity activity, Action action)
        {
            if (activity.Generation == Generation)
                ui.Enqueue(action);
        }

        /// <summary>Lets time pass, running the UI work that the timers queue meanwhile.</summary>
        internal static void Pass(double seconds)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (true)
            {
                while (ui.TryDequeue(out var action))
                    Run(action);
                if (DateTime.UtcNow >= end)
                    return;
                Thread.Sleep(10);
            }
        }
    }
}
