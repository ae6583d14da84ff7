/*
 * Drives the app through a scripted phone whose Run takes a text command (tap, wait, back, ok,
 * cancel, launch) and returns the rendered screen as text. Assertions match that text and also
 * read Host state: the activity stack, open dialogs and stored preferences. Expected list contents
 * come straight from SqliteDB queries, so the tests follow the data rather than fixed strings.
 * Timing-dependent steps poll with short waits instead of relying on one exact delay.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Android;
using Android.Widget;
using Xunit;

namespace signals.Tests
{
    /// <summary>Each job, reached from the main menu through the phone, as the phone program does.</summary>
    public class JobTests
    {
        const string Menu = "== إشارات المرور ==";
        /// <summary>
        /// Indexed by the answer number stored in element 4 of a question; slot 0 is null so the
        /// number maps directly, e.g. answer "2" gives btnchoicetow.
        /// </summary>
        static readonly string[] Choices = { null, "btnchoiceone", "btnchoicetow", "btnchoicethree" };
        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts on its own phone at the
        /// main menu.
        /// </summary>
        readonly Phone phone = new Phone();

        /// <summary>
        /// The accumulator is ignored, so the commands run in order and the result is the screen
        /// after the last one; with no commands it is "".
        /// </summary>
        string Do(params string[] commands) => commands.Aggregate("", (_, command) => phone.Run(command));

        string WaitForDialog(string screen)
        {
            // Polls for up to 20 half-second waits and returns the last screen whether or not a
            // dialog appeared.
            for (int w = 0; w < 20 && !screen.Contains("dialog:"); w++)
                screen = Do("wait 0.5");
            return screen;
        }

        /// <summary>
        /// List rows are the lines shaped like "  3: task_image ...", two spaces, a number, a colon
        /// and a space.
        /// </summary>
        static string[] Rows(string screen) => screen.Split('\n').Where(l => Regex.IsMatch(l, @"^  \d+: ")).ToArray();

        /// <summary>
        /// The view name goes into the pattern unescaped; for `btnchoiceone "x" disabled
        /// background=backgroundtrue` this returns backgroundtrue, and "" when the view is absent.
        /// </summary>
        static string Background(string screen, string view) => Regex.Match(screen, view + " \"[^\"]*\"(?: disabled)? background=(\\w+)").Groups[1].Value;

        [Fact]
        public void MainMenuShowsItsSectionsAndComesBackFromTheBackground()
        {
            var menu = phone.Screen();
            var first = Host.Stack.Single();

            Assert.StartsWith(Menu, menu);
            Assert.Contains("btnsignal \"الإشارات المرورية\"\nbtnpoints \"نقاط المخالفات\"\nbtnquestname \"أسئلة وأجوبة\"\nbtnexam \"الاختبارات\"", menu);
            // Back from the menu sends the app away, and launch must build a new main activity
            // rather than reuse the captured one.
            Assert.Contains("* the app went to the background", Do("back"));
            Assert.StartsWith(Menu, Do("launch"));
            Assert.NotSame(first, Host.Stack.Single());
        }

        [Fact]
        public void ShareIconOpensTheChooserWithTheStoreLink()
        {
            Assert.Contains("* chooser \"Share With...\" text/plain https://play.google.com/store/apps/details?id=com.qualevo.signals", Do("tap imgshare"));
            Assert.IsType<MainActivity>(Host.Stack.Single());
        }

        [Fact]
        public void EachCategoryListsTheSignsOfItsTypeWithTheirPictures()
        {
            var categories = Do("tap btnsignal");
            // Each tuple holds the button, the sign type passed to selectsignal and the screen
            // title; the work title keeps its trailing space in the header but is trimmed for the
            // button text.
            foreach (var (button, type, title) in new[] { ("buttonWarning", 1, "الاشارات التحذيرية"), ("buttonorgniz", 2, "الاشارات التنظيمية"), ("buttonknow", 3, "الاشارات الارشادية"), ("buttonwork", 4, "اشارات العمل ") })
            {
                var signs = new SqliteDB().selectsignal(type);
                // Rows are read until the first null name, at most 100; column 1 is the name and
                // column 3 the image shown in the row.
                var expected = Enumerable.Range(0, 100).TakeWhile(r => signs[r, 1] != null)
                    .Select(r => $"  {r + 1}: textViewlist \"{signs[r, 1]}\" | imageViewlist image={signs[r, 3]}").ToArray();

                Assert.Contains(button + " \"" + title.Trim() + "\"", categories);
                var screen = Do("tap " + button);
                Assert.StartsWith("== " + title + " ==", screen);
                // Guards against a list that matches only because a type has no signs.
                Assert.NotEmpty(expected);
                Assert.Equal(expected, Rows(screen));
                Assert.Contains("adViews1 loaded", screen);
                // Returns to the category screen for the next iteration.
                Do("back");
            }
        }

        [Fact]
        public void PointsTableHasTheTwentyTwoViolationsWithTheirBadges()
        {
            var screen = Do("tap btnpoints");
            var rows = Rows(screen);

            Assert.Equal(22, rows.Length);
            Assert.EndsWith("imagepointlist image=po24", rows[0]);
            Assert.EndsWith("imagepointlist image=po2", rows[21]);
            Assert.Contains("adViewp1 loaded", screen);
        }

        [Fact]
        public void QuestionsListEveryQuestionWithItsAnswerInTheOrderOfNum()
        {
            var screen = Do("tap btnquestname");
            var all = new SqliteDB().getallquestion();

            // Column 1 of each question row is the question and column 2 its answer; the first six
            // rows are expected in order.
            Assert.Equal(Enumerable.Range(0, 6).Select(r => $"  {r + 1}: textquestionlist \"{all[r, 1]}\" | textanswerlist \"{all[r, 2]}\""), Rows(screen));
            Assert.Contains("adViewq1 loaded", screen);
        }

        [Fact]
        public void ExamListOpensTheExamOfARowAndBackGoesToTheMenu()
        {
            Assert.Equal(Enumerable.Range(1, 12).Select(n => $"  {n}: task_image \"{n}\" | btnlaunch \"ابدأ\" | txtdraw \"اختبار\""), Rows(Do("tap btnexam")));
            Assert.Contains("txtexamnum \"3\"", Do("tap btnlaunch 3"));
            // ok closes the rules dialog, back asks to leave and ok confirms, landing on the list
            // again where a row's draw text opens exam 5.
            Assert.Contains("txtexamnum \"5\"", Do("ok", "back", "ok", "tap txtdraw 5"));
            Assert.StartsWith(Menu, Do("ok", "back", "ok", "back"));
        }

        [Fact]
        public void ARecycledExamRowOpensOnlyTheExamItShows()
        {
            Do("tap btnexam");
            var list = Host.Stack.Last().FindViewById<ListView>(Resource.Id.myListView);
            // Rebinds the first row's view to position 4, as list recycling does, so its launch
            // button must now open exam 5 and start a single exam activity.
            list.Adapter.GetView(4, list.Children[0], list);

            Assert.Contains("txtexamnum \"5\"", Do("tap btnlaunch 1"));
            Assert.Single(Host.Stack.OfType<ExamDetailActivity>());
        }

        [Fact]
        public void ExamRulesDialogStartsTheCountdownAndChoicesWaitForTheNextQuestion()
        {
            var exam = Do("tap btnexam", "tap btnlaunch 3");

            Assert.Contains("dialog: تنبيه هام | يجب عليك الاجابة على 15 سؤال من اصل 20 سؤال للنجاح  | icon msgclose | ok=موافق", exam);
            // getquetion(3, 1) is question 1 of exam 3; element 0 is its text.
            Assert.Contains("txtquestiontext \"" + new SqliteDB().getquetion(3, 1)[0] + "\"", exam);
            Assert.Contains("txttime \"30:00\"", Do("wait 1.5"));
            // The clock stays at 30:00 while the rules dialog is open and only runs after ok.
            Assert.Matches("txttime \"29:5[0-9]\"", Do("ok", "wait 3"));
            Do("tap " + Choices[int.Parse(new SqliteDB().getquetion(3, 1)[4])]);
            // One second is shorter than the delay before the next question, so the counter still
            // reads 1 and all three choices stay disabled.
            var waiting = Do("wait 1");
            Assert.Contains("txtqustionsnum \"1\"", waiting);
            Assert.Equal(3, Regex.Matches(waiting, " disabled").Count);
        }

        [Fact]
        public void ExamEndsWithTheResultWhenTheCountdownRunsOut()
        {
            Do("tap btnexam", "tap btnlaunch 3", "ok");
            // Writing the clock text moves the run-out into the next wait.
            Host.Stack.Last().FindViewById<TextView>(Resource.Id.txttime).Text = "0:02";
            var screen = WaitForDialog(Do("wait 3"));

            Assert.Contains("txttime \"0:00\"", screen);
            Assert.Contains("dialog: تنبيه هام | نأسف لعدم نجاحك في الاختبار  | icon miclickdwon | ok=موافق", screen);
            Assert.StartsWith("== الاختبارات ==", Do("ok"));
        }

        [Fact]
        public void AResultShownBeforeTheTimeRunsOutStaysTheOnlyOne()
        {
            Do("tap btnexam", "tap btnlaunch 3", "ok");
            // With the counter at 20, the next pick ends the exam, and the later run-out must not
            // open a second result dialog.
            Host.Stack.Last().FindViewById<TextView>(Resource.Id.txtqustionsnum).Text = "20";
            WaitForDialog(Do("tap btnchoiceone", "wait 2"));
            Host.Stack.Last().FindViewById<TextView>(Resource.Id.txttime).Text = "0:02";
            Do("wait 4");

            Assert.Single(Host.Dialogs);
        }

        [Fact]
        public void BackInAnExamAsksBeforeLeaving()
        {
            Do("tap btnexam", "tap btnlaunch 3", "ok");

            Assert.Contains("dialog: تأكيد | سيتم مغادرة الاختبار ؟ | icon msgclose | ok=موافق cancel=الغاء", Do("back"));
            // Cancel keeps the exam open and closes the dialog; back then ok leaves for the exam
            // list.
            var stayed = Do("cancel");
            Assert.StartsWith("== اختبار ==", stayed);
            Assert.DoesNotContain("dialog:", stayed);
            Assert.StartsWith("== الاختبارات ==", Do("back", "ok"));
        }

        /// <summary>
        /// Answers all 20 questions, wrong ones first so that every wrong pick meets every right
        /// choice, and checks each pick's colours, sound and ads, then the result dialog.
        /// </summary>
        [Theory]
        [InlineData(15, true, "مبروك لقد نجحت في الاختبار ", "mystar")]
        [InlineData(14, false, "نأسف لعدم نجاحك في الاختبار ", "miclickdwon")]
        public void ExamCountsRightPicksAndEndsPassedOrFailed(int rightPicks, bool sound, string message, string icon)
        {
            // The six pairs of a wrong pick and a different right answer; wrong picks use up unmet
            // pairs first so every colour combination is seen.
            var unmet = (from p in new[] { 1, 2, 3 } from r in new[] { 1, 2, 3 } where p != r select (p, r)).ToList();
            // For the pass case 20 - 15 leaves 5 wrong picks, for the fail case 6.
            var wrongLeft = 20 - rightPicks;
            Do("tap btnexam", "tap btnlaunch 3", "ok");
            // Tapping the effects button turns sound on, so the sound flag also decides whether
            // sound lines are expected.
            var screen = sound ? Do("tap chbuttonefect") : phone.Screen();
            for (int n = 1; n <= 20; n++)
            {
                Assert.Contains($"txtqustionsnum \"{n}\"", screen);
                Assert.DoesNotContain(" disabled", screen);
                var right = int.Parse(new SqliteDB().getquetion(3, n)[4]);
                // The default tuple gives 0 when no unmet pair has this right answer.
                var wrong = unmet.FirstOrDefault(c => c.r == right).p;
                // A wrong pick is made while wrong picks remain and either a pair is unmet or the
                // remaining questions (21 - n) equal the wrong picks left; right % 3 + 1 picks
                // another choice, e.g. 3 gives 1.
                var pick = wrongLeft > 0 && (wrong > 0 || wrongLeft == 21 - n) ? (wrong > 0 ? wrong : right % 3 + 1) : right;
                // Removing a right pick or an already met pair changes nothing.
                unmet.Remove((pick, right));
                wrongLeft -= pick == right ? 0 : 1;

                screen = Do("tap " + Choices[pick]);
                foreach (var b in new[] { 1, 2, 3 })
                    Assert.Equal(b == right ? "backgroundtrue" : b == pick ? "backgroundfalse" : "buttonexambackground", Background(screen, Choices[b]));
                Assert.Equal(3, Regex.Matches(screen, " disabled").Count);
                // With sound on there is exactly one sound line, true2 for a right pick and flash
                // for a wrong one; with sound off there is none.
                Assert.Equal(sound ? new[] { "* sound " + (pick == right ? "true2" : "flash") } : new string[0], screen.Split('\n').Where(l => l.StartsWith("* sound")));
                // Interstitials load after picks 1 and 18 and show after picks 2 and 19.
                Assert.Equal(n == 1 || n == 18, screen.Contains("* interstitial loaded"));
                Assert.Equal(n == 2 || n == 19, screen.Contains("* interstitial shown"));
                // The next question comes 1.5 s after a pick, later on a busy machine.
                screen = Do("wait 1.5");
                // Keeps waiting until the choices are enabled again or the result dialog opens.
                for (int w = 0; w < 20 && screen.Contains(" disabled") && !screen.Contains("dialog:"); w++)
                    screen = Do("wait 0.5");
            }

            Assert.Contains($"dialog: تنبيه هام | {message} | icon {icon} | ok=موافق", screen);
            Assert.StartsWith("== الاختبارات ==", Do("ok"));
        }

        [Fact]
        public void LanguageButtonSwitchesTheMenuToEnglishAndBack()
        {
            var english = Do("tap btnlanguage", "tap btnenglish");

            Assert.StartsWith("== Traffic Signs ==", english);
            Assert.Contains("btnsignal \"Traffic signs\"\nbtnpoints \"Violation points\"\nbtnquestname \"Questions and answers\"\nbtnexam \"Exams\"", english);
            // The choice is stored under the package's preferences with key LanguageCode and
            // survives going to the background and relaunching.
            Assert.Equal("en", Host.Preferences[Host.PackageName]["LanguageCode"]);
            Assert.IsType<MainActivity>(Host.Stack.Single());
            Assert.StartsWith("== Traffic Signs ==", Do("back", "launch"));
            Assert.Equal("en", Host.Preferences[Host.PackageName]["LanguageCode"]);

            var arabic = Do("tap btnlanguage", "tap btnarabic");
            Assert.StartsWith(Menu, arabic);
            Assert.Contains("btnsignal \"الإشارات المرورية\"", arabic);
            Assert.Equal("ar", Host.Preferences[Host.PackageName]["LanguageCode"]);
        }
    }
}
