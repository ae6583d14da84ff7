/*
 * Lists question and answer pairs read from SqliteDB.getallquestion in listViewquestion, and loads
 * a banner ad. OnCreate copies each row that has a value in column 1 into a TableItem, and the
 * nested HomeScreenAdapter shows Heading and SubHeading in the two text views of a
 * questionlistlayout row.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Gms.Ads;

using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
namespace signals
{
    [Activity(Label = "@string/questionsaddress", Icon = "@drawable/sigicon")]
    public class questionsActivity : Activity

    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.questionslayout);
            ListView tableList = FindViewById<ListView>(Resource.Id.listViewquestion);
            SqliteDB sq = new SqliteDB();
            // Column 1 of each row becomes the question text and column 2 the answer; other
            // columns are not read here.
            string[,] datanw = sq.getallquestion();

            List<TableItem> items = new List<TableItem> {
               

               
                                                     };
            // Scans the first 100 rows and skips any whose column 1 is null, so empty rows never
            // reach the list and rows past index 99 are not shown.
            for (int i = 0; i < 100; i++)
            {
                if (datanw[i, 1] != null)
                {

                    items.Add(new TableItem(datanw[i, 1],datanw[i,2]));
                }

            }
            tableList.Adapter = new HomeScreenAdapter(this, items);


            // Requires questionslayout to hold an AdView with id adViewq1.
            var adView1 = FindViewById<AdView>(Resource.Id.adViewq1);
            var adRequest1 = new AdRequest.Builder().Build();
            adView1.LoadAd(adRequest1);

        }

        public class HomeScreenAdapter : BaseAdapter<TableItem>
        {
            List<TableItem> items;
            Activity context;

            public HomeScreenAdapter(Activity context, List<TableItem> items)
                : base()
            {
                this.context = context;
                this.items = items;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override TableItem this[int position]
            {
                get { return items[position]; }
            }

            public override int Count
            {
                get { return items.Count; }
            }
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                var item = items[position];

                var view = convertView;
                // Recycled rows are reused as they are; both text views are reassigned on each
                // call, so no earlier question or answer stays on screen.
                if (view == null) // no view to re-use, create new
                    view = context.LayoutInflater.Inflate(Resource.Layout.questionlistlayout, null);

                view.FindViewById<TextView>(Resource.Id.textquestionlist).Text = item.Heading;
                view.FindViewById<TextView>(Resource.Id.textanswerlist).Text = item.SubHeading;
               
                return view;
            }
        }


        public class TableItem
        {
            public string Heading;
            public string SubHeading;


            public TableItem(string Heading,string SubHeading)
            {
                this.Heading = Heading;

                this.SubHeading = SubHeading;

               
            }
        }



    }
}
