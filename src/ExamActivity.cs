/*
 * Lists twelve exams as rows, each labelled with its number, through an adapter that inflates one
 * row layout per item. The row's two clickable views start ExamDetailActivity and pass the row's
 * label as the "examnum" extra.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content.PM;

namespace signals
{
    [Activity(Label = "@string/Examaddress", Icon = "@drawable/sigicon")]
    public class ExamActivity : Activity
    {
        /// <summary>
        /// Rows of the list in display order; the adapter holds this same list.
        /// </summary>
        List<TableItem> tableItems = new List<TableItem>();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.exams);
            var listView = FindViewById<ListView>(Resource.Id.myListView);
            // The headings double as exam numbers: ExamDetailActivity parses "examnum" with
            // Convert.ToInt16, so each heading must be a whole number.
            tableItems.Add(new TableItem("1"));
            tableItems.Add(new TableItem("2"));
            tableItems.Add(new TableItem("3"));
            tableItems.Add(new TableItem("4"));
            tableItems.Add(new TableItem("5"));
            tableItems.Add(new TableItem("6"));
            tableItems.Add(new TableItem("7"));
            tableItems.Add(new TableItem("8"));
            tableItems.Add(new TableItem("9"));
            tableItems.Add(new TableItem("10"));
            tableItems.Add(new TableItem("11"));
            tableItems.Add(new TableItem("12"));


            listView.Adapter = new HomeScreenAdapter(this, tableItems);

            listView.ItemClick += OnListItemClick;
        }

        private void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {



        }

        /// <summary>
        /// Only Heading is set by the constructor, and GetView reads only Heading.
        /// </summary>
        public class TableItem
        {
            public string Heading;
            public string SubHeading;
            public int ImageResourceId;

            public TableItem(string Heading)
            {
                this.Heading = Heading;
            }
        }
        /// <summary>
        /// Adapts the TableItem list to the ListView; position is the list index throughout.
        /// </summary>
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
            /// <summary>
            /// Uses the position as the row id, as the list has no other key.
            /// </summary>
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
            /// <summary>
            /// Reuses convertView when the list passes one, and writes the current heading into it
            /// on every call, since a recycled row still holds the text of the item it showed
            /// before.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                var item = items[position];
                View view = convertView;
                if (view == null)  // no view to re-use, create new
                    view = context.LayoutInflater.Inflate(Resource.Layout.listviewExam, null);
                var taskimage = view.FindViewById<Button>(Resource.Id.task_image);
                taskimage.Text = item.Heading;
                var btnlaunch = view.FindViewById<Button>(Resource.Id.btnlaunch);
                var txtdraw = view.FindViewById<TextView>(Resource.Id.txtdraw);
                // Handlers are added to a new view only, and open the exam the row shows now, so a
                // recycled view starts one activity, for its own exam.
                if (convertView == null)
                {
                    btnlaunch.Click += delegate
                    {

                        // Both handlers start the same exam screen; the heading text becomes the
                        // "examnum" extra that ExamDetailActivity.OnCreate reads.
                        var activity2 = new Intent(context, typeof(ExamDetailActivity));
                        activity2.PutExtra("examnum", taskimage.Text);
                        context.StartActivity(activity2);
                    };

                    txtdraw.Click += delegate
                    {

                        var activity2 = new Intent(context, typeof(ExamDetailActivity));
                        activity2.PutExtra("examnum", taskimage.Text);
                        context.StartActivity(activity2);
                    };
                }

                return view;
            }
        }

        /// <summary>
        /// Opens MainActivity instead of finishing; ClearTop removes the screens above the menu.
        /// </summary>
        public override void OnBackPressed()
        {
            Intent intent2 = new Intent(this, typeof(MainActivity));
            intent2.SetFlags(ActivityFlags.ClearTop);
            StartActivity(intent2);
        }
    }
}
