/*
 * Main menu and launcher screen: each button opens one section, and the share image offers the
 * app's store page as text. A "lan" extra from the language screen is stored and applied through
 * SetLanguage. Back sends the task to the background instead of closing the menu, and coming back
 * to this screen recreates it, so the layout is inflated again with the current resources.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;


namespace signals
{
    [Activity(Label = "@string/ApplicationName", MainLauncher = true, Icon = "@drawable/sigicon")]
    public class MainActivity : Activity
    {
        Button btnexam;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Main);
            // On a normal launch "lan" is null, and the language chosen before stays.
            var lan = Intent.GetStringExtra("lan");
            if (lan != null)
                SetLanguage(lan, "langauge");

            var btnsignal = FindViewById<Button>(Resource.Id.btnsignal);
             var btnpoints = FindViewById<Button>(Resource.Id.btnpoints);
             var btnquestname = FindViewById<Button>(Resource.Id.btnquestname);
             btnexam = FindViewById<Button>(Resource.Id.btnexam);
             var imgshare = FindViewById<ImageView>(Resource.Id.imgshare);
             var btnlanguage = FindViewById<Button>(Resource.Id.btnlanguage);
             imgshare.Click += Imgshare_Click;
             btnsignal.Click += Btnsginal_Click;
             btnpoints.Click += Btnpoint_Click;
             btnquestname.Click += Btnqus_Click;
             btnexam.Click += Btnexam_Click;
             btnlanguage.Click += Btnlanguage_Click;


        }

        private void Imgshare_Click(object sender, System.EventArgs e)
        {
            // ActionSend with a plain-text body lets the user pick any app that accepts shared
            // text.
            var intent = new Intent(Intent.ActionSend);
            intent.PutExtra(Intent.ExtraText, "https://play.google.com/store/apps/details?id=com.qualevo.signals");
            intent.SetType("text/plain");
            StartActivity(Intent.CreateChooser(intent, "Share With..."));
        }


        /// <summary>
        /// Saves the code under "LanguageCode" in the private preferences file named after the
        /// package, then sets the locale of the application resources. The code is lower-cased
        /// first, so "EN" and "en" give the same locale. Any exception is written to the console,
        /// and the method returns without rethrowing.
        /// </summary>
        public static void SetLanguage(string LanguageCode, string Language)
        {
            try
            {
                ISharedPreferencesEditor InstallPreferencesEditor = Application.Context.GetSharedPreferences(Application.Context.PackageName, FileCreationMode.Private).Edit();
                InstallPreferencesEditor.PutString("LanguageCode", LanguageCode);
                // Apply writes the preference in the background and reports no failure.
                InstallPreferencesEditor.Apply();
                var resources = Application.Context.Resources;
                var configuration = resources.Configuration;
                configuration.Locale = new Java.Util.Locale(LanguageCode.ToLower());
                resources.UpdateConfiguration(configuration, resources.DisplayMetrics);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Utils->SetLanguage" + ex.Message);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        public override void OnBackPressed()
        {
            // Passing true lets the task move back even when this is not its root activity.
            MoveTaskToBack(true);
        }


        protected override void OnRestart()
        {
            base.OnRestart();
            // Returning to this instance, for example by Back from a section, replaces it with a
            // new one.
            Intent refresh = new Intent(this, typeof(MainActivity));
            // The new instance gets no "lan" extra, so the language set before stays.
            this.Finish();
            StartActivity(refresh);
        }

        /// <summary>
        /// Each button handler opens its section on top of this menu.
        /// </summary>
        private void Btnexam_Click(object sender, System.EventArgs e)
        {
            Intent activity2 = new Intent(this, typeof(ExamActivity));
            StartActivity(activity2);
        }

        private void Btnlanguage_Click(object sender, System.EventArgs e)
        {
            Intent activity2 = new Intent(this, typeof(lanagugeActivity));
            StartActivity(activity2);
        }

        private void Btnqus_Click(object sender, System.EventArgs e)
        {
            Intent activity2 = new Intent(this, typeof(questionsActivity));
            StartActivity(activity2);
        }

        private void Btnpoint_Click(object sender, System.EventArgs e)
        {
            Intent activity2 = new Intent(this, typeof(pontActivity));
            StartActivity(activity2);
        }

        private void Btnsginal_Click(object sender, System.EventArgs e)
        {
            Intent activity2 = new Intent(this, typeof(sagnalActivity));
            StartActivity(activity2);
        }



    }
}
