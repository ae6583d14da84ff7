/*
 * Lets the user choose Arabic or English. Each button sets that locale as the JVM default and on
 * this screen's resources, then opens MainActivity with the two-letter code as the "lan" extra;
 * there MainActivity.SetLanguage saves the code and updates the application resources. SetLanguage
 * here repeats those same steps.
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
    [Activity(Label = "@string/lanagugeActivity", Icon = "@drawable/sigicon")]
    public class lanagugeActivity : Activity
    {
       

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.languagelayout);
            var btnarabic = FindViewById<Button>(Resource.Id.btnarabic);
            var btnenglish = FindViewById<Button>(Resource.Id.btnenglish);
            btnarabic.Click += Btnlanarabic_Click ;
            btnenglish.Click += Btnlanenglish_Click ;
        }

        public static void SetLanguage(string LanguageCode, string Language)
        {
            try
            {
                ISharedPreferencesEditor InstallPreferencesEditor = Application.Context.GetSharedPreferences(Application.Context.PackageName, FileCreationMode.Private).Edit();
                InstallPreferencesEditor.PutString("LanguageCode", LanguageCode);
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

        private void Btnlanenglish_Click(object sender, System.EventArgs e)
        {
            var language = new Java.Util.Locale("en", "US");
            Java.Util.Locale.Default = language;
            // The new Configuration carries only the chosen locale into UpdateConfiguration.
            var config = new Configuration { Locale = language };
            BaseContext.Resources.UpdateConfiguration(config, BaseContext.Resources.DisplayMetrics);
            Intent activity2 = new Intent(this, typeof(MainActivity));
            activity2.PutExtra("lan","en");
            // With ClearTop and no SingleTop, an existing MainActivity and this screen above it
            // are finished and a new MainActivity is created, so its OnCreate sees the "lan"
            // extra.
            activity2.SetFlags(ActivityFlags.ClearTop);
            StartActivity(activity2);
        }
        private void Btnlanarabic_Click(object sender, System.EventArgs e)
        {
            // The locale uses "ar" with region "EG"; only the language part, "ar", goes into the
            // extra.
            var language = new Java.Util.Locale("ar", "EG");
                Java.Util.Locale.Default = language;
                var config = new Configuration { Locale = language };
                BaseContext.Resources.UpdateConfiguration(config, BaseContext.Resources.DisplayMetrics);
            Intent activity2 = new Intent(this, typeof(MainActivity));
            activity2.PutExtra("lan","ar");
            activity2.SetFlags(ActivityFlags.ClearTop);
            StartActivity(activity2);
        }
    }
}
