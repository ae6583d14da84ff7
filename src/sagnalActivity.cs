/*
 * A menu screen whose four buttons each open signalActivitydetails with an integer extra "num"
 * that picks the signal category: buttonWarning sends 1, buttonorgniz 2, buttonknow 3 and
 * buttonwork 4.
 */
using System;
using Android.App;
using Android.Content;
using Android.Gms.Ads;

using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
namespace signals
{
    [Activity(Label = "@string/signaladdress", Icon = "@drawable/sigicon")]
    public class sagnalActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.signallayout);

             Button buttonWarning=FindViewById<Button>(Resource.Id.buttonWarning);
           
             Button btnknow=FindViewById<Button>(Resource.Id.buttonknow);
             Button btnorganaze=FindViewById<Button>(Resource.Id.buttonorgniz);
             Button btnwork=FindViewById<Button>(Resource.Id.buttonwork);
             // Handlers are attached once in OnCreate; the numbers they send must match the cases
             // of the switch in signalActivitydetails and the values its selectsignal query
             // expects.
             buttonWarning.Click+=BtnWarning_Click;
             btnknow.Click+=Btnknow_Click;
             btnorganaze.Click+=Btnorganaze_Click;
             btnwork.Click+=Btnwork_Click;


        }

        /// <summary>
        /// Each handler builds a fresh Intent, so the extra from one tap never carries into
        /// another.
        /// </summary>
        void Btnwork_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(signalActivitydetails));
            intent.PutExtra("num", 4);
            this.StartActivity(intent);
        }

        void Btnorganaze_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(signalActivitydetails));
            intent.PutExtra("num", 2);
            this.StartActivity(intent);
        }

        void Btnknow_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(signalActivitydetails));
            intent.PutExtra("num", 3);
            this.StartActivity(intent);
        }

        void BtnWarning_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(signalActivitydetails));
            intent.PutExtra("num", 1);
            this.StartActivity(intent);

           
        }
    }
}
