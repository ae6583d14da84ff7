// Stand-in for the Android platform: views and widgets, built by the host from the app's layouts.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4 }

    public class View
    {
        internal int Id;
        internal string Background;

        public event EventHandler Click;
        public bool Enabled { get; set; } = true;
        public ViewStates Visibility { get; set; }

        public void SetBackgroundResource(int resid) => Background = Host.Name("drawable", resid);

        public T FindViewById<T>(int id) where T : View => (T)Find(id);

        internal virtual View Find(int id) => Id == id ? this : null;

        /// <summary>A touch: the handlers run only while the view is enabled.</summary>
        internal virtual void PerformClick()
        {
            if (Enabled)
                Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ViewGroup : View
    {
        internal readonly List<View> Children = new List<View>();

        internal override View Find(int id) => base.Find(id) ?? Children.Select(c => c.Find(id)).FirstOrDefault(v => v != null);
    }

    public class LayoutInflater
    {
        public View Inflate(int resource, ViewGroup root)
        {
            var view = Host.Inflate(resource);
            if (root == null)
                return view;
            root.Children.Add(view);
            return root;
        }
    }
}

namespace Android.Widget
{
    using Android.Views;

    public class TextView : View
    {
        public string Text { get; set; }
    }

    public class Button : TextView { }

    public class CheckBox : Button
    {
        public bool Checked { get; set; }

        internal override void PerformClick()
        {
            if (Enabled)
                Checked = !Checked;
            base.PerformClick();
        }
    }

    public class ImageView : View
    {
        internal string Image;

        public void SetImageResource(int resId) => Image = Host.Name("drawable", resId);
    }

    public abstract class BaseAdapter
    {
        public abstract int Count { get; }
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    public class AdapterView : ViewGroup
    {
        public event EventHandler<ItemClickEventArgs> ItemClick;

        internal void PerformItemClick(int position) => ItemClick?.Invoke(this, new ItemClickEventArgs { Position = position });

        public class ItemClickEventArgs : EventArgs
        {
            public int Position { get; internal set; }
        }
    }

    /// <summary>Its rows are the adapter's views, one for each position.</summary>
    public class ListView : AdapterView
    {
        BaseAdapter adapter;

        public BaseAdapter Adapter
        {
            get => adapter;
            // Every row is built at once with no recycled view, and a null adapter throws, whereas
            // Android's ListView accepts null and builds only the rows on screen, reusing old
            // ones.
            set
            {
                adapter = value;
                Children.Clear();
                for (int position = 0; position < value.Count; position++)
                    Children.Add(value.GetView(position, null, this));
            }
        }
    }
}
