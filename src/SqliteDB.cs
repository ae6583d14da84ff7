/*
 * Reads signal entries, exam questions and question–answer pairs from a local SQLite file through
 * sqlite-net. It passes each text column through Classhelp.DecryptString and returns the results
 * as plain string arrays. Each query method opens its own connection on the shared dbPath, maps
 * rows through one of the nested table classes, and closes the connection before returning. The
 * constructor only makes sure the file exists and creates no tables, so the queries rely on tables
 * already present in the file.
 */
using System;
using SQLite;
using System.IO;
using System.Linq;

namespace signals
{
    class SqliteDB
    {
        string dbPath = FileAccessHelper.GetLocalFilePath("sdatabase.db3");
        int ck;
        public SqliteDB()
        {
            
            // A sqlite-net connection opened with default flags creates a missing file, so opening
            // and closing it leaves an empty database; an existing file is left untouched.
            if (!File.Exists(dbPath))
            {
               
                var db = new SQLiteConnection(dbPath);
                db.Close();
            }
        }
        /// <summary>
        /// Maps rows of signaltable; stype is the category that selectsignal filters on.
        /// </summary>
        [Table("signaltable")]
        public class Departments
        {
            public int stype { get; set; }
            [MaxLength(200)]
            public string atext { get; set; }
            [MaxLength(200)]
            public string etext { get; set; }
            [MaxLength(50)]
            public string imagename { get; set; }

        }
        [Table("questionanswer")]
        public class questionanswer
        {
            public int num { get; set; }
            [MaxLength(200)]
            public string question { get; set; }
            [MaxLength(200)]
            public string answer { get; set; }

        }
        [Table("questiontable")]
        public class questiontable
        {

            public int rightchoice { get; set; }
            public int numquestion { get; set; }
            public int numtest { get; set; }
            [MaxLength(200)]
            public string question { get; set; }
            [MaxLength(200)]
            public string choiceone { get; set; }
            [MaxLength(200)]
            public string choicetow { get; set; }
            [MaxLength(200)]
            public string choicethree { get; set; }
            [MaxLength(200)]
            public string imagename { get; set; }

        }
        public void Insert(string FullNamee)
        {
        }

        public void updatequestionanswer()
        {

        }

        public void delete(int id)
        {
        }

        public string[,] selectsignal(int number)
        {
            // Room for 100 rows of four columns: stype, then the decrypted atext, etext and
            // imagename. Rows past the last match stay null.
            string[,] a = new string[100, 4];
            SQLiteConnection db = new SQLiteConnection(dbPath);
            int i = 0;
            Classhelp s = new Classhelp();

            // The number is bound as a query parameter rather than spliced into the SQL text.
            foreach (var item in db.Query<Departments>("SELECT * FROM signaltable WHERE stype = ?",number ))
            {
                a[i, 0] = item.stype.ToString();
                a[i, 1] = s.DecryptString(item.atext);
                a[i, 2] = s.DecryptString(item.etext);
                a[i, 3] = s.DecryptString(item.imagename);
                i++;
            }

            db.Close();
            return a;
        }
        public string[] getquetion(int numexam, int numqustion)
        {
            // Slots: 0 question, 1–3 the three choices, 4 rightchoice, 5 imagename, 6 numquestion,
            // 7 numtest.
            string[] a = new string[8];
            SQLiteConnection db = new SQLiteConnection(dbPath);
            Classhelp s = new Classhelp();

            // If no row matches, all eight slots stay null; if several match, each later row
            // overwrites the earlier one, so the last row read wins.
            foreach (var item in db.Query<questiontable>("SELECT * FROM questiontable WHERE numtest = ? and numquestion= ?", numexam,numqustion))
            {
                a[0] = s.DecryptString( item.question);
                a[1] = s.DecryptString(item.choiceone);
                a[2] = s.DecryptString(item.choicetow);
                a[3] = s.DecryptString(item.choicethree);
                // rightchoice is stored as an int, so it is only converted to text and not
                // decrypted.
                a[4] = item.rightchoice.ToString();
                a[5] = s.DecryptString(item.imagename);
                a[6] = item.numquestion.ToString();
                a[7] = item.numtest.ToString();
            }

            db.Close();
            return a;
        }
        public string[,] getallquestion()
        {
            string[,] a = new string[100, 3];
            Classhelp s = new Classhelp();
           SQLiteConnection db = new SQLiteConnection(dbPath);
            int i = 0;
            // Ordering by num makes row 0 hold the smallest num; for example, stored nums 3, 1, 2
            // come back as rows 0, 1, 2 holding 1, 2, 3.
            foreach (var item in db.Query<questionanswer>("select * from questionanswer order by num"))
            {
                a[i, 0] = item.num.ToString();
                a[i, 1] = s.DecryptString(item.question);
                a[i, 2] = s.DecryptString(item.answer);
                i++;
            }

            db.Close();
            return a;
        }
        public string SelectAll()                       
        {
            string s = "";
               SQLiteConnection db = new SQLiteConnection(dbPath);
            Console.WriteLine("Reading data From Table");
            foreach (var item in db.Table<Departments>())
            {
            }
            db.Close();
                       

            return s;
        }
    }
}
