/*
 * Runs one timed 20-question exam for the "examnum" extra, loading each question row from
 * SqliteDB. A 30-minute countdown, ticked each second, starts only once the opening notice is
 * confirmed. Each choice click scores and colours the answer, may play a sound, disables the
 * choices and starts a 1.5-second timer that loads the next question on the UI thread. Question
 * number, exam number and remaining time live only as TextView text that every handler parses
 * back. After question 20, or when time runs out, a pass-or-fail dialog returns to ExamActivity.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Ads;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace signals
{
    [Activity(Label = "اختبار",ScreenOrientation =ScreenOrientation.Portrait )]
    public class ExamDetailActivity : Activity
    {
        /// <summary>
        /// Correct answers so far; each question adds at most one, since the choices are disabled
        /// after the first click.
        /// </summary>
        int countanswer = 0;
     
        TextView txtqustionnum;
        TextView txttime;
        TextView txtexamnum;
        TextView txtquestiontext;
        ImageView imgexam;
        Button btnchoiceone;
        Button btnchoicetow;
        Button btnchoicethree;
        CheckBox chbox;
        /// <summary>
        /// Exam countdown; Elapsed fires on a pool thread every second, so screen updates go
        /// through RunOnUiThread.
        /// </summary>
        System.Timers.Timer time;
        /// <summary>
        /// Delay before the next question; a new one is made for every answer.
        /// </summary>
        System.Timers.Timer tqus;
        /// <summary>
        /// Sound of the latest answer: true2 when right, flash when wrong.
        /// </summary>
        MediaPlayer _player;
        AdmobInterstitial admob = new AdmobInterstitial();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.examdetailactivity);
            time = new System.Timers.Timer();
            time.Interval = 1000;

            time.Elapsed += T_elp;
            txtexamnum = FindViewById<TextView>(Resource.Id.txtexamnum);
            txttime = FindViewById<TextView>(Resource.Id.txttime);
            // The format T_elp reads back: minutes, a colon, then two-digit seconds.
            txttime.Text = "30:00";
            txtqustionnum = FindViewById<TextView>(Resource.Id.txtqustionsnum);
            txtquestiontext = FindViewById<TextView>(Resource.Id.txtquestiontext);
            imgexam = FindViewById<ImageView>(Resource.Id.imgexam);
            btnchoiceone = FindViewById<Button>(Resource.Id.btnchoiceone);
            btnchoiceone.Click += Btnchoiceone_Click;
            btnchoicetow = FindViewById<Button>(Resource.Id.btnchoicetow);
            btnchoicetow.Click += Btnchoicetow_Click;
            btnchoicethree = FindViewById<Button>(Resource.Id.btnchoicethree);
            btnchoicethree.Click += Btnchoicethree_Click;
            chbox = FindViewById<CheckBox>(Resource.Id.chbuttonefect);

            // Exam number from the tapped ExamActivity row, kept as text.
            string ex = Intent.GetStringExtra("examnum");
            // The question number stays as text here; the click handlers and gotonextquations
            // parse it back with Convert.ToInt16.
            txtqustionnum.Text = "1";
            txtexamnum.Text = ex;

          



            Android.App.AlertDialog.Builder dialog = new Android.App.AlertDialog.Builder(this);
             dialog.SetTitle("تنبيه هام");
           
            dialog.SetMessage("يجب عليك الاجابة على 15 سؤال من اصل 20 سؤال للنجاح ");
            // The countdown starts only on OK, and the dialog cannot be cancelled, so no other way
            // past it starts the clock.
            dialog.SetPositiveButton("موافق", (senderAlert, args) =>
            {
                time.Start();
               


            });

            dialog.SetIcon(Resource.Drawable.msgclose);
            dialog.SetCancelable(false);
            dialog.Show();



            // Show does not block, so the first question is already loaded behind the notice.
            thisqustion(Convert.ToInt16(txtexamnum.Text), Convert.ToInt16(txtqustionnum.Text));
            // A banner ad, separate from the interstitial shown between questions.
            AdView mAdView = FindViewById<AdView>(Resource.Id.adView);
            AdRequest adRequest = new AdRequest.Builder().Build();
            mAdView.LoadAd(adRequest);
        }

        /// <summary>
        /// Leaving stops the countdown, finishes this exam and opens ExamActivity.
        /// </summary>
        public override void OnBackPressed()
        {
            Android.App.AlertDialog.Builder dialog = new Android.App.AlertDialog.Builder(this);
            dialog.SetTitle("تأكيد");
            // Stopping first ends the T_elp ticks, which would otherwise go on updating the
            // finished screen.
            dialog.SetMessage("سيتم مغادرة الاختبار ؟").SetPositiveButton("موافق", (senderAlert, args) =>
            {
                time.Stop();
                this.Finish();
                Intent intent2 = new Intent(this, typeof(ExamActivity));
                StartActivity(intent2);
            });
            // Cancel only closes the dialog; the exam and its clock go on.
            dialog.SetNegativeButton("الغاء", (senderAlert, args) =>
            {
               

            });

            dialog.SetIcon(Resource.Drawable.msgclose);
            dialog.Show();
        }

        /// <summary>
        /// Answers with choice one. The interstitial is requested on questions 1 and 18 and shown
        /// one answer later, on questions 2 and 19, which gives the ad one answer's time to load.
        /// The stored answer number, 1 to 3, then decides the colours: if right, this button is
        /// marked true and counted; if wrong, this button is marked false and the right one true.
        /// </summary>
        private void Btnchoiceone_Click(object sender, System.EventArgs e)
        {
            if (txtqustionnum.Text == "1" || txtqustionnum.Text == "18")
            {
                requestadd();
            }
            if (txtqustionnum.Text == "2" || txtqustionnum.Text == "19")
            {
                showadd();
            }
            var textnum = txtqustionnum.Text;
            var intval = Convert.ToInt16(textnum);
            // The player of the last answer is released before this answer makes a new one.
            _player?.Release();
            // qustionanswer opens the database and reads the row again on each call, up to three
            // times here.
            if (qustionanswer(Convert.ToInt16(txtexamnum.Text), Convert.ToInt16(txtqustionnum.Text)) == 1)
            {
                // The sound is always created, but it plays only while the sound checkbox is
                // ticked.
                _player = MediaPlayer.Create(this, Resource.Raw.true2);
                if (chbox.Checked)
                {
                    _player.Start();
                }
                // Drawables are looked up by name at run time; a name that is not found gives
                // resource id 0.
                btnchoiceone.SetBackgroundResource(this.Resources.GetIdentifier("backgroundtrue", "drawable", this.PackageName));
                countanswer++;

            }
            else
            {
                _player = MediaPlayer.Create(this, Resource.Raw.flash);
                if (chbox.Checked)
                {
                    _player.Start();
                }
                // The answer was not 1, so at most one of these two tests holds; an answer outside
                // 1 to 3 colours nothing.
                if (qustionanswer(Convert.ToInt16(txtexamnum.Text), Convert.ToInt16(txtqustionnum.Text)) == 2)
                {
                    btnchoicetow.SetBackgroundResource(this.Resources.GetIdentifier("backgroundtrue", "drawable", this.PackageName));
                    btnchoiceone.SetBackgroundResource(this.Resources.GetIdentifier("backgroundfalse", "drawable", this.PackageName));
                }
                if (qustionanswer(Convert.ToInt16(txtexamnum.Text), Convert.ToInt16(txtqustionnum.Text)) == 3)
                {
                    btnchoicethree.SetBackgroundResource(this.Resources.GetIdentifier("backgroundtrue", "drawable", this.PackageName));
                    btnchoiceone.SetBackgroundResource(this.Resources.GetIdentifier("backgroundfalse", "drawable", this.PackageName));
                }
            }


            // The choices stay disabled until thisqustion loads the next question, so a second
            // click cannot score this question again.
            btnchoiceone.Enabled = false;
            btnchoicetow.Enabled = false;
            btnchoicethree.Enabled = false;
            // The 1.5 s delay keeps the colours visible; T_elpqustions then moves on, and
            // gotonextquations stops this timer.
            tqus = new System.Timers.Timer();
            tqus.Interval = 1500;

            tqus.Elapsed += T_elpqustions;
            tqus.Start();
        }

        /// <summary>
        /// Same steps as Btnchoiceone_Click, with choice two as the one clicked.
        /// </summary>
        private void Btnchoicetow_Click(object sender, System.EventArgs e)
        {
            if (txtqustionnum.Text == "1" || txtqustionnum.Text == "18")
            {
                requestadd();
            }
            if (txtqustionnum.Text == "2" || txtqustionnum.Text == "19")
            {
                showadd();
            }
            var textnum = txtqustionnum.Text;
            var intval = Convert.ToInt16(textnum);
            _player?.Release();
            if (qustionanswer(Convert.ToInt16(txtexamnum.Text), Convert.ToInt16(txtqustionnum.Text)) == 2)
            {
                _player = MediaPlayer.Create(this, Resource.Raw.true2);
                if (chbox.Checked)
                {
                    _player.Start();
                }
                btnchoicetow.SetBackgroundResource(this.Resources.GetIdentifier("backgroundtrue", "drawable", this.PackageName));
                countanswer++;

            }
            else
            {
                _player = MediaPlayer.Create(this, Resource.Raw.flash);
                if (chbox.Checked)
                {
                    _player.Start();
                }
                if (qustionanswer(Convert.ToInt16(txtexamnum.Text), Convert.ToInt16(txtqustionnum.Text)) == 1)
                {
                    btnchoicetow.SetBackgroundResource(this.Resources.GetIdentifier("backgroundfalse", "drawable", this.PackageName));
                    btnchoiceone.SetBackgroundResource(this.Resources.GetIdentifier("backgroundtrue", "drawable", this.PackageName));
                }
                if (qustionanswer(Convert.ToInt16(txtexamnum.Text), Convert.ToInt16(txtqustionnum.Text)) == 3)
                {
                    btnchoicethree.SetBackgroundResource(this.Resources.GetIdentifier("backgroundtrue", "drawable", this.PackageName));
                    btnchoicetow.SetBackgroundResource(this.Resources.GetIdentifier("backgroundfalse", "drawable", this.PackageName));
                }
            }


            btnchoiceone.Enabled = false;
            btnchoicetow.Enabled = false;
            btnchoicethree.Enabled = false;
            tqus = new System.Timers.Timer();
            tqus.Interval = 1500;

            tqus.Elapsed += T_elpqustions;
            tqus.Start();
        }

        /// <summary>
        /// Same steps as Btnchoiceone_Click, with choice three as the one clicked.
        /// </summary>
        private void Btnchoicethree_Click(object sender, System.EventArgs e)
        {
            if (txtqustionnum.Text == "1" || txtqustionnum.Text == "18")
            {
                requestadd();
            }
            if (txtqustionnum.Text == "2" || txtqustionnum.Text == "19")
            {
                showadd();
            }
            var textnum = txtqustionnum.Text;
            var intval = Convert.ToInt16(textnum);
            _player?.Release();
            if (qustionanswer(Convert.ToInt16(txtexamnum.Text), Convert.ToInt16(txtqustionnum.Text)) == 3)
            {
                _player = MediaPlayer.Create(this, Resource.Raw.true2);
                if (chbox.Checked)
                {
                    _player.Start();
                }
                btnchoicethree.SetBackgroundResource(this.Resources.GetIdentifier("backgroundtrue", "drawable", this.PackageName));
                countanswer++;

            }
            else
            {
                _player = MediaPlayer.Create(this, Resource.Raw.flash);
                if (chbox.Checked)
                {
                    _player.Start();
                }
                if (qustionanswer(Convert.ToInt16(txtexamnum.Text), Convert.ToInt16(txtqustionnum.Text)) == 2)
                {
                    btnchoicetow.SetBackgroundResource(this.Resources.GetIdentifier("backgroundtrue", "drawable", this.PackageName));
                    btnchoicethree.SetBackgroundResource(this.Resources.GetIdentifier("backgroundfalse", "drawable", this.PackageName));
                }
                if (qustionanswer(Convert.ToInt16(txtexamnum.Text), Convert.ToInt16(txtqustionnum.Text)) == 1)
                {
                    btnchoicethree.SetBackgroundResource(this.Resources.GetIdentifier("backgroundfalse", "drawable", this.PackageName));
                    btnchoiceone.SetBackgroundResource(this.Resources.GetIdentifier("backgroundtrue", "drawable", this.PackageName));
                }
            }


            btnchoiceone.Enabled = false;
            btnchoicetow.Enabled = false;
            btnchoicethree.Enabled = false;
            tqus = new System.Timers.Timer();
            tqus.Interval = 1500;

            tqus.Elapsed += T_elpqustions;
            tqus.Start();
        }



        /// <summary>
        /// Starts loading a fresh interstitial, replacing any earlier one held by admob.
        /// </summary>
        public void requestadd()
        {
            admob.Request("YOUR_AD_UNIT_ID");
        }



        /// <summary>
        /// Shows the ad from the last requestadd: at once if it has loaded, otherwise when the SDK
        /// reports the load. It needs a requestadd earlier in the same exam.
        /// </summary>
        public void showadd()
        {
            admob.show();
        }


        /// <summary>
        /// Fills the screen from the row for exam numexam, question numquestion: index 0 is the
        /// question text, 1 to 3 are the choices and 5 is the image name, while index 4, the
        /// answer, is read by qustionanswer. It also re-enables the choices and resets the
        /// backgrounds left by the last answer.
        /// </summary>
        public void thisqustion(int numexam, int numquestion)
        {
            string[] myqustion = new string[8];

  
            SqliteDB sq = new SqliteDB();
            myqustion = sq.getquetion(numexam,numquestion);
            txtquestiontext.Text = myqustion[0];
            btnchoiceone.Text = myqustion[1];
            btnchoicetow.Text = myqustion[2];
            btnchoicethree.Text = myqustion[3];
            btnchoiceone.Enabled = true;
            btnchoicetow.Enabled = true;
            btnchoicethree.Enabled = true;
            btnchoicetow.SetBackgroundResource(this.Resources.GetIdentifier("buttonexambackground", "drawable", this.PackageName));
            btnchoiceone.SetBackgroundResource(this.Resources.GetIdentifier("buttonexambackground", "drawable", this.PackageName));
            btnchoicethree.SetBackgroundResource(this.Resources.GetIdentifier("buttonexambackground", "drawable", this.PackageName));
            // The row's image name is resolved as a drawable; a row whose name is empty hides the
            // view instead.
            imgexam.SetImageResource(this.Resources.GetIdentifier(myqustion[5], "drawable", this.PackageName));

            if (myqustion[5] == "")
            {
                imgexam.Visibility = ViewStates.Invisible;
            }
            else
            {
                imgexam.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Returns the right choice, 1 to 3, from index 4 of the question row; a value there that
        /// is not a number makes Convert.ToInt16 throw.
        /// </summary>
        public int qustionanswer(int numexam, int numquestion)
        {
            string[] myqustion = new string[8];
            int ans;
           

             SqliteDB sq = new SqliteDB();
           
            myqustion = sq.getquetion(numexam, numquestion);
            ans = Convert.ToInt16(myqustion[4]);
            return ans;
        }

        /// <summary>
        /// Runs on a timer thread, so the move to the next question is posted to the UI thread.
        /// </summary>
        protected void T_elpqustions(object sender, System.Timers.ElapsedEventArgs e)
        {
            this.RunOnUiThread(() => { gotonextquations(); });
        }

        public void gotonextquations()
        {
            // Stopped first so the 1.5 s timer fires only once per answer; there is none when the
            // time runs out before the first answer.
            tqus?.Stop();
            int qustionnumtext = Convert.ToInt16(txtqustionnum.Text) + 1;
            // Example: after question 20, 21 fails this test and the result dialog shows, passing
            // at 15 or more of 20 correct; it shows too once the countdown is at 0:00.
            if (qustionnumtext <= 20 && txttime.Text != "0:00")
            {

                txtqustionnum.Text = qustionnumtext.ToString();
                // Loads the row for the new number, which also re-enables the choices.
                thisqustion(Convert.ToInt16(txtexamnum.Text), qustionnumtext);

            }
            else
            {
                // Stops the clock so T_elp cannot later reach 0:00 and run this end again.
                time.Stop();
                Android.App.AlertDialog.Builder dialog = new Android.App.AlertDialog.Builder(this);
                dialog.SetTitle("تنبيه هام");
                // Unanswered questions count as wrong: running out of time at question 12 with 11
                // right gives 11, below 15, so the result is a fail.
                if (countanswer >= 15)
                {
                    dialog.SetMessage("مبروك لقد نجحت في الاختبار ");
                    dialog.SetIcon(Resource.Drawable.mystar);

                }
                else
                {
                    dialog.SetMessage("نأسف لعدم نجاحك في الاختبار ");
                    dialog.SetIcon(Resource.Drawable.miclickdwon);

                }
                // OK closes the exam and opens the exam list as a new screen.
                dialog.SetPositiveButton("موافق", (senderAlert, args) =>
                {
                    this.Finish();
                    Intent intent2 = new Intent(this, typeof(ExamActivity));
                    StartActivity(intent2);


                });

               dialog.Show();
            }

        }


        /// <summary>
        /// Counts the clock down one second per tick, reading txttime as minutes and seconds. For
        /// example, "30:00" gives 30 and 0, so minutes drop to 29 and seconds wrap to 59, shown as
        /// "29:59"; "5:07" becomes 6 seconds, padded to "5:06". Minutes are not padded, so "10:00"
        /// becomes "9:59".
        /// </summary>
        protected void T_elp(object sender, System.Timers.ElapsedEventArgs e)
        {

            var textminutes = txttime.Text;

            string[] values = textminutes.Split(':');
            // Starts as "0" so that one-digit seconds get a leading zero.
            string sec = "0";

            int mintues = Convert.ToInt16(values[0]);
            int seconds = Convert.ToInt16(values[1]);
            // At 0:00 the countdown stops and the exam ends with the result of the answers so far.
            if (mintues != 0 || seconds != 0)
            {
                if (seconds == 0)
                {
                    mintues--;
                    seconds = 59;

                }
                else
                {
                    seconds--;
                }
                if (seconds < 10)
                {
                    sec += seconds.ToString();

                }
                else
                {
                    sec = seconds.ToString();
                }
                // Captures the new values, since the text is set later on the UI thread.
                this.RunOnUiThread(() => { txttime.Text = mintues.ToString() + ":" + sec; });
            }
            else
            {
                time.Stop();
                this.RunOnUiThread(() => { gotonextquations(); });
            }
        }

    }
}
