// Stand-in for the Android platform: contexts, intents, preferences, resources and configuration,
// sounds, and Java's Locale, kept by the host in Host.cs.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content.Res;

namespace Android.Content
{
    public class Context
    {
        public virtual Resources Resources => Host.Resources;
        public AssetManager Assets { get; } = new AssetManager();
        public string PackageName => Host.PackageName;

        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            if (!Host.Preferences.TryGetValue(name, out var values))
                Host.Preferences[name] = values = new Dictionary<string, string>();
            return new SharedPreferences { Values = values };
        }
    }

    public enum FileCreationMode { Private = 0 }

    [Flags]
    public enum ActivityFlags { ClearTop = 0x4000000 }

    public interface ISharedPreferences
    {
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        void Apply();
    }

    class SharedPreferences : ISharedPreferences, ISharedPreferencesEditor
    {
        internal Dictionary<string, string> Values;
        readonly Dictionary<string, string> edits = new Dictionary<string, string>();

        public ISharedPreferencesEditor Edit() => new SharedPreferences { Values = Values };

        public ISharedPreferencesEditor PutString(string key, string value)
        {
            edits[key] = value;
            return this;
        }

        /// <summary>
        /// Writes only into the host's in-memory map, which Host.Reset empties, so nothing reaches
        /// a file as it does on Android.
        /// </summary>
        public void Apply()
        {
            foreach (var edit in edits)
                Values[edit.Key] = edit.Value;
        }
    }

    public class DialogClickEventArgs : EventArgs { }

    public class Intent
    {
        public const string ActionSend = "android.intent.action.SEND";
        public const string ExtraText = "android.intent.extra.TEXT";

        internal readonly Type Component;
        internal readonly Dictionary<string, object> Extras = new Dictionary<string, object>();
        internal string MimeType, ChooserTitle;
        internal Intent Target;
        internal ActivityFlags Flags;

        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        /// <summary>
        /// The action is dropped, so such an intent keeps only what PutExtra, SetType and SetFlags
        /// add, whereas Android keeps the action on the intent.
        /// </summary>
        public Intent(string action) { }

        public Intent PutExtra(string name, string value)
        {
            Extras[name] = value;
            return this;
        }

        public Intent PutExtra(string name, int value)
        {
            Extras[name] = value;
            return this;
        }

        public string GetStringExtra(string name) => Extras.GetValueOrDefault(name) as string;

        public int GetIntExtra(string name, int defaultValue) => Extras.GetValueOrDefault(name) is int value ? value : defaultValue;

        public Intent SetType(string type)
        {
            MimeType = type;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public static Intent CreateChooser(Intent target, string title) =>
            new Intent("android.intent.action.CHOOSER") { Target = target, ChooserTitle = title };
    }
}

namespace Android.Content.Res
{
    public class Configuration
    {
        public Java.Util.Locale Locale { get; set; }
    }

    public class Resources
    {
        public Configuration Configuration => Host.Configuration;
        public Util.DisplayMetrics DisplayMetrics { get; } = new Util.DisplayMetrics();

        /// <summary>
        /// Only the locale is copied; the display metrics and every other configuration field are
        /// ignored, unlike Android.
        /// </summary>
        public void UpdateConfiguration(Configuration config, Util.DisplayMetrics metrics) => Host.Configuration.Locale = config.Locale;

        public int GetIdentifier(string name, string defType, string defPackage) =>
            string.IsNullOrEmpty(name) ? 0 : Host.Id(defType, name);
    }

    public class AssetManager
    {
        public Stream Open(string fileName) => File.OpenRead(Path.Combine(Host.Dir, "Assets", fileName));
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Portrait = 1 }
}

namespace Android.OS
{
    public class Bundle { }
}

namespace Android.Util
{
    public class DisplayMetrics { }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}

namespace Android.Media
{
    public class MediaPlayer
    {
        string name;

        public static MediaPlayer Create(Content.Context context, int resid) => new MediaPlayer { name = Host.Name("raw", resid) };

        /// <summary>
        /// Only records the sound's resource name as an event; no audio plays.
        /// </summary>
        public void Start() => Host.Events.Add("sound " + name);

        public void Release() { }
    }
}

namespace Java.Util
{
    public class Locale
    {
        internal readonly string Name;

        public Locale(string language)
        {
            Name = language.ToLowerInvariant();
        }

        public Locale(string language, string country) : this(language + "-" + country) { }

        public static Locale Default { get; set; }
    }
}
