/*
 * Shows one category of signals, chosen by the "num" extra, as rows of text and image in
 * listViewsig, and loads a banner ad. OnCreate sets the title for the category, fetches rows from
 * SqliteDB.selectsignal, resolves each row's drawable name to a resource id at run time, and
 * passes the rows to the nested HomeScreenAdapter, which fills signallistview rows.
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
    [Activity(Label = "signalActivitydetails")]
    public class signalActivitydetails : Activity
    {
        
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.signallayoutdetails);
            ListView tableList = FindViewById<ListView>(Resource.Id.listViewsig);
            SqliteDB sq = new SqliteDB();

            
            // With no extra the value falls back to 1, the same category that buttonWarning in
            // sagnalActivity sends.
            int num = Intent.GetIntExtra("num", 1);
            // A value outside 1 to 4 matches no case, so the title stays the activity label
            // "signalActivitydetails", while the same num is still passed to selectsignal.
            switch (num)
            {
                case 1:
                    this.Title = "الاشارات التحذيرية";
                    break;
                case 2:
                    this.Title = "الاشارات التنظيمية";
                    break;
                case 3:
                    this.Title = "الاشارات الارشادية";
                    break;
                case 4:
                    this.Title = "اشارات العمل ";
                    break;
            }
            string[,] datanw = sq.selectsignal(num);

            
             List<TableItem> items = new List<TableItem> { };
            // Scans the first 100 rows and keeps only those with a value in column 1, so the list
            // length is the number of such rows.
            for (int i = 0; i < 100; i++)
            {
                if (datanw[i, 1] != null)
                {

                    // Column 3 holds a drawable name that GetIdentifier looks up by name in this
                    // package, returning 0 when nothing matches; for example a value "w12"
                    // resolves to Resource.Drawable.w12, so names in the database must match files
                    // under drawable.
                    items.Add(new TableItem(datanw[i, 1], this.Resources.GetIdentifier(datanw[i, 3], "drawable", this.PackageName)));
                }

            }
            tableList.Adapter = new HomeScreenAdapter(this, items);


            var adView1 = FindViewById<AdView>(Resource.Id.adViews1);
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
                // A recycled row is reused as it is; its text and image are both set below on
                // every call, so nothing from the earlier row remains.
                if (view == null) // no view to re-use, create new
                    view = context.LayoutInflater.Inflate(Resource.Layout.signallistview, null);
                
                    view.FindViewById<TextView>(Resource.Id.textViewlist).Text = item.Heading;
                view.FindViewById<ImageView>(Resource.Id.imageViewlist).SetImageResource(item.ImageResourceId);
                return view;
            }
        }


        public class TableItem
        {
            public string Heading;
            public string SubHeading;
            public int ImageResourceId;

            public TableItem(string Heading, int ImageResourceId)
            {
                this.Heading = Heading;

                this.ImageResourceId = ImageResourceId;
            }
        }
    }
}
