/*
 * Checks the string encryption helper and the database queries against the app's SQLite file: an
 * encrypt-decrypt round trip, foreign base64 decrypted without an exception, the arrays that
 * selectsignal, getquetion and getallquestion return, and that an inserted row shows up in a later
 * query. Parallel runs are turned off because the tests share that file: while the insert test
 * holds num 7, getallquestion would put "7" at row 6, where another test expects null.
 */
using System;
using System.Linq;
using SQLite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace signals.Tests
{
    public class ClasshelpTests
    {
        [Fact]
        public void EncryptThenDecryptGivesBackArabicText()
        {
            var helper = new Classhelp();
            var encrypted = helper.EncryptString("الاشارات التحذيرية");

            Assert.NotEqual("الاشارات التحذيرية", encrypted);
            Assert.Equal("الاشارات التحذيرية", helper.DecryptString(encrypted));
        }

        [Fact]
        public void DecryptOfBase64FromAnotherKeyReturnsWithoutThrowing()
        {
            // Sixteen bytes, 1 to 16, as base64, which is input that EncryptString did not make;
            // only the absence of an exception is asserted, not what comes back.
            var foreign = Convert.ToBase64String(Enumerable.Range(1, 16).Select(b => (byte)b).ToArray());

            Assert.Null(Record.Exception(() => new Classhelp().DecryptString(foreign)));
        }
    }

    public class SqliteDBTests
    {
        [Fact]
        public void SelectsignalGivesTheDecryptedSignsOfOneType()
        {
            var signs = new SqliteDB().selectsignal(2);

            // The array is indexed [row, column]: column 0 repeats the asked type in all five
            // rows, column 3 runs o1 to o5, and [5, 1] is null, so rows past the matches stay
            // unfilled.
            Assert.Equal(new[] { "2", "قف", "Stop", "o1" }, Enumerable.Range(0, 4).Select(c => signs[0, c]));
            Assert.Equal(new[] { "o1", "o2", "o3", "o4", "o5" }, Enumerable.Range(0, 5).Select(r => signs[r, 3]));
            Assert.All(Enumerable.Range(0, 5), r => Assert.Equal("2", signs[r, 0]));
            Assert.Null(signs[5, 1]);
        }

        [Fact]
        public void GetquetionGivesTheQuestionItsChoicesAndTheRightChoice()
        {
            var question = new SqliteDB().getquetion(3, 20);

            Assert.Equal("ماذا تعني إشارة رجل المرور إذا رفع يده إلى الأعلى؟", question[0]);
            // question[1..4] takes slots 1 to 3, because the range end is exclusive; slot 4 holds
            // the right choice as text, here "2".
            Assert.Equal(new[] { "السير لجميع الاتجاهات", "التوقف لجميع الاتجاهات", "الانعطاف يمينا" }, question[1..4]);
            Assert.Equal("2", question[4]);
            Assert.Equal("", question[5]);
        }

        [Fact]
        public void GetquetionOfAMissingQuestionLeavesEverySlotNull()
        {
            // A missing question gives an array with every slot null rather than an exception.
            Assert.All(new SqliteDB().getquetion(13, 1), Assert.Null);
        }

        [Fact]
        public void GetallquestionComesBackSortedByNum()
        {
            var rows = new SqliteDB().getallquestion();

            Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", null }, Enumerable.Range(0, 7).Select(r => rows[r, 0]));
            Assert.Equal("ما هي أنواع الإشارات المرورية؟", rows[0, 1]);
            Assert.Equal("إشارات تحذيرية وإشارات تنظيمية وإشارات إرشادية وإشارات العمل.", rows[0, 2]);
        }

        [Fact]
        public void ARowStoredInTheDatabaseStaysForTheNextQuery()
        {
            var db = new SQLiteConnection(FileAccessHelper.GetLocalFilePath("sdatabase.db3"));
            var helper = new Classhelp();
            db.Execute("INSERT INTO questionanswer (num, question, answer) VALUES (?, ?, ?)", 7, helper.EncryptString("سؤال"), helper.EncryptString("جواب"));
            try
            {
                // The new row lands at index 6, after nums 1 to 6; the delete runs in finally, so
                // the row is gone even when the assertion fails.
                Assert.Equal("7", new SqliteDB().getallquestion()[6, 0]);
            }
            finally
            {
                db.Execute("DELETE FROM questionanswer WHERE num = ?", 7);
                db.Close();
            }
        }
    }
}
