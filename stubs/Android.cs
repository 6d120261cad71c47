// Stand-in for Android and its launcher.
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.IO;

var activity = new Activity().StartActivity(new Intent(null, typeof(GameZone.MainActivity)));
var grid = activity.ContentView.FindViewById<GridView>(GameZone.Resource.Id.gridGZ);
foreach (var position in args)
{
    grid.PerformItemClick(int.Parse(position));
}

namespace Android
{
    public class Resource
    {
        public class Id
        {
            public const int Content = 16908290;
        }
        public class Layout
        {
            public const int SimpleListItem1 = 17367043;
        }
    }
}

namespace Android.OS
{
    public class Bundle;
}

namespace Android.Runtime
{
    public class JavaList<T> : List<T>;
}

namespace Android.Content
{
    public class Context
    {
        public Context Assets => this;
        public Stream Open(string name) => File.OpenRead(AppContext.BaseDirectory + "Assets/" + name);
    }
    public class Intent
    {
        public Type Type;
        public Intent(Context context, Type type) => Type = type;
    }
}

namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public bool MainLauncher;
    }
    public class Activity : Context
    {
        public View ContentView;
        public Activity FragmentManager => this;
        public void SetContentView(View view) => ContentView = view;
        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }
        public Activity StartActivity(Intent intent)
        {
            // Unlike Android, which returns nothing and creates the activity later, this stub
            // builds it at once and runs OnCreate.
            var activity = (Activity)Activator.CreateInstance(intent.Type);
            activity.OnCreate(null);
            return activity;
        }
        public Activity BeginTransaction() => this;
        /// <summary>
        /// Ignores the container id and runs the fragment callbacks at once, whereas Android
        /// applies a transaction only after Commit.
        /// </summary>
        public Activity Add(int containerViewId, Fragment fragment)
        {
            fragment.Activity = this;
            fragment.OnCreate(null);
            ContentView = fragment.OnCreateView(new LayoutInflater(), null, null);
            return this;
        }
        public int Commit() => 0;
    }
    public class Fragment
    {
        public Activity Activity;
        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public void StartActivity(Intent intent) => Activity.StartActivity(intent);
    }
}

namespace Android.Views
{
    public class View
    {
        View view;
        /// <summary>
        /// Ignores the id and makes the view on the first call, whereas Android searches the
        /// hierarchy and returns null on no match.
        /// </summary>
        public T FindViewById<T>(int id) where T : View, new() => (T)(view ??= new T());
    }
    public class ViewGroup : View;
    public class LayoutInflater
    {
        public View Inflate(int resource, ViewGroup root, bool attachToRoot) => new View();
    }
}

namespace Android.Widget
{
    public class ArrayAdapter<T> : List<T>
    {
        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects) : base(objects)
        {
        }
    }
    public class AdapterView
    {
        public class ItemClickEventArgs
        {
            public int Position;
        }
    }
    public class GridView : View
    {
        public event EventHandler<AdapterView.ItemClickEventArgs> ItemClick;
        public IEnumerable<object> Adapter { set => new List<object>(value).ForEach(Console.WriteLine); }
        public void PerformItemClick(int position) => ItemClick(this, new() { Position = position });
    }
}

namespace Android.Webkit
{
    public class WebView : View
    {
        public WebView(Context context)
        {
        }
        public void LoadUrl(string url) => Console.WriteLine(url);
    }
}
