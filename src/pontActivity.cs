/*
 * Shows a fixed list of entries, each an Arabic text heading paired with an image from
 * Resource.Drawable, in the listViewpoint list of pointlayout, and loads a banner ad under it.
 * OnCreate builds the list in code and hands it to the nested HomeScreenAdapter, which inflates
 * one pointlistlayout row per entry and fills its text and image from a TableItem. Nothing is read
 * from storage, so adding, removing or reordering rows means editing the initializer in OnCreate.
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
    /// <summary>
    /// The title and launcher icon come from string and drawable resources, so changing the visible
    /// title means editing the resource, not this class.
    /// </summary>
    [Activity(Label = "@string/pointaddress", Icon = "@drawable/sigicon")]
    public class pontActivity : Activity

    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // SetContentView must run before the FindViewById calls, because they search this
            // layout and return null for ids it does not contain.
            SetContentView(Resource.Layout.pointlayout);
            ListView tableList = FindViewById<ListView>(Resource.Id.listViewpoint);

            // Rows appear in the order written here, which runs by image from po24 first down to
            // po2 last.
            List<TableItem> items = new List<TableItem> {

                                    new TableItem("حادث نتج عنه وفاة",Resource.Drawable.po24),

                                    new TableItem("قيادة المركبة تحت تأثير سكر او مخدر",Resource.Drawable.po24),

                                    new TableItem("التفحيط",Resource.Drawable.po24),

                                    new TableItem("تجاوز إشارة المرور الضوئية أثناء الضوء الاحمر",Resource.Drawable.po12),

                                    new TableItem("قيادة المركبة بالاتجاه المعاكس لحركة السير",Resource.Drawable.po12),

                                    new TableItem("المراوغة بسرعة بين المركبات على الطرق العامة",Resource.Drawable.po8),

                                    new TableItem("عدم التقيد بإشارة رجل الامن اليدوية",Resource.Drawable.po8),

                                    new TableItem("قيادة المركبة بدون مكابح او انوار",Resource.Drawable.po8),

                                    new TableItem("عدم الوقوف تماما عند إشارة قف",Resource.Drawable.po6),

                                    new TableItem("عدم مراعاة قواعد الافضلية",Resource.Drawable.po6),

                                    new TableItem("تجاوز السرعة المحدودة باكثر من 25 كم في الساعة",Resource.Drawable.po6),

                                    new TableItem("عدم اعطاء الافضلية للسيارات التي بداخل الدوار",Resource.Drawable.po6),
                                   
                                    new TableItem("التجاوز في المناطق التي يمنع التجاوز فيها",Resource.Drawable.po6),

                                    new TableItem("الوقوف على خطوط السكة الحديدية",Resource.Drawable.po6),

                                    new TableItem("تجاوز السرعة المحدودة بمقدار لا يزيد عن 25 كم في الساعة",Resource.Drawable.po4),

                                    new TableItem("القيادة في مسارات غير مخصصة لك ",Resource.Drawable.po4),

                                    new TableItem(" تجاوز حافلات النقل المدرسي عند توقفها للتحميل او التنزيل",Resource.Drawable.po4),
                                   
                                    new TableItem("عدم تغطية وتربيط الحمولة المنقولة",Resource.Drawable.po4),
                                   
                                    new TableItem("اجراء اي تعديل او اضافة على هكيل او جسم المركبة بدون اتخاذ الاجراءات النظامية",Resource.Drawable.po4),
                                   
                                    new TableItem("عدم ربط حزام الامان",Resource.Drawable.po2),

                                    new TableItem("استخدام الهاتف المحمول باليد اثناء القيادة",Resource.Drawable.po2),

                                    new TableItem("عدم ارتداء الخوذة اثناء قيادة الدراجات الالية",Resource.Drawable.po2),
                                    

                                };
            
            // The adapter stores this same list object rather than a copy, so it reads whatever
            // items holds when the ListView asks for rows.
            tableList.Adapter = new HomeScreenAdapter(this, items);


            // Requires pointlayout to contain an AdView with id adViewp1; the request is built
            // with default settings.
            var adView1 = FindViewById<AdView>(Resource.Id.adViewp1);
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

            /// <summary>
            /// Ids are just row positions, so they identify an entry only while the list does not
            /// change.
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
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                var item = items[position];

                // convertView is a row the ListView has scrolled off screen; reusing it avoids a
                // new inflate, and both the text and the image are set below on every call, so
                // nothing from the previous row stays visible.
                var view = convertView;
                if (view == null) // no view to re-use, create new
                    view = context.LayoutInflater.Inflate(Resource.Layout.pointlistlayout, null);

                view.FindViewById<TextView>(Resource.Id.textpointlist).Text = item.Heading;
                view.FindViewById<ImageView>(Resource.Id.imagepointlist).SetImageResource(item.ImageResourceId);
     
                return view;
            }
        }


        /// <summary>
        /// Holds one row; GetView reads only Heading and ImageResourceId.
        /// </summary>
        public class TableItem
        {
            public string Heading;
            public string SubHeading;
            public int ImageResourceId;

            public TableItem(string Heading, int ImageResourceId)
            {
                this.Heading = Heading;

                this.SubHeading = SubHeading;

                this.ImageResourceId = ImageResourceId;
            }
        }



    }
}
