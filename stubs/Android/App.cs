// Stand-in for the Android platform: Android.App (activities, their attribute, the application
// context and alert dialogs), run by the host in Host.cs.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    public class Application : Context
    {
        public static Context Context => Host.AppContext;
    }

    public class Activity : Context
    {
        internal State State;
        internal int Generation;
        internal View Content;

        public Intent Intent { get; set; }
        public string Title { get; set; }
        public LayoutInflater LayoutInflater { get; } = new LayoutInflater();
        public Context BaseContext => Host.AppContext;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnResume() { }
        protected virtual void OnRestart() { }
        public virtual void OnBackPressed() => Finish();

        internal void Create() => OnCreate(null);
        internal void Resume() => OnResume();
        internal void Restart() => OnRestart();

        public void SetContentView(int layoutResID) => Content = Host.Inflate(layoutResID);
        public T FindViewById<T>(int id) where T : View => Content?.FindViewById<T>(id);
        public void StartActivity(Intent intent) => Host.Start(intent);
        public void Finish() => Host.Request(() => Host.Remove(this));
        /// <summary>
        /// The action is always queued for Host.Pass and is dropped for an activity from before the
        /// last Host.Reset, whereas Android's RunOnUiThread runs it at once when already on the UI
        /// thread.
        /// </summary>
        public void RunOnUiThread(Action action) => Host.Post(this, action);

        /// <summary>
        /// nonRoot is ignored and true is always returned; on Android, with nonRoot false, only the
        /// root activity of a task can move it back, and false is returned otherwise.
        /// </summary>
        public bool MoveTaskToBack(bool nonRoot)
        {
            Host.Request(() =>
            {
                Host.Background = true;
                Host.Events.Add("the app went to the background");
            });
            return true;
        }
    }

    public class AlertDialog
    {
        internal Activity Owner;
        internal string Title, Message, Icon;
        internal bool Cancelable = true;
        internal readonly Dictionary<bool, (string Text, EventHandler<DialogClickEventArgs> Handler)> Buttons =
            new Dictionary<bool, (string, EventHandler<DialogClickEventArgs>)>();

        /// <summary>Closes the dialog and runs the handler of its positive or negative button.</summary>
        internal void Press(bool positive)
        {
            Host.Dialogs.Remove(this);
            if (Buttons.TryGetValue(positive, out var button))
                button.Handler?.Invoke(this, new DialogClickEventArgs());
        }

        public class Builder
        {
            readonly AlertDialog dialog = new AlertDialog();

            public Builder(Context context)
            {
                dialog.Owner = context as Activity;
            }

            public Builder SetTitle(string title)
            {
                dialog.Title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                dialog.Message = message;
                return this;
            }

            public Builder SetIcon(int iconId)
            {
                dialog.Icon = Host.Name("drawable", iconId);
                return this;
            }

            public Builder SetCancelable(bool cancelable)
            {
                dialog.Cancelable = cancelable;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.Buttons[true] = (text, handler);
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.Buttons[false] = (text, handler);
                return this;
            }

            /// <summary>
            /// Each call adds the same dialog object again, whereas Android's Builder.Show creates
            /// a new dialog every time.
            /// </summary>
            public AlertDialog Show()
            {
                Host.Dialogs.Add(dialog);
                return dialog;
            }
        }
    }
}
