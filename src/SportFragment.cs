/*
 * Shows the Sports games from a bundled JSON asset in a grid and opens a web activity when one is
 * tapped. OnCreateView calls GetData, which reads the asset, deserializes it and fills the Data
 * field. The same list goes to the adapter, so the click handler can use the tapped position to
 * index Data. If reading or parsing fails, the grid is empty.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using GameZone.Models;
using Newtonsoft.Json;
using System;
using System.IO;

namespace GameZone
{
    public class SportFragment : Fragment
    {
        Android.Views.View mContentView;
        GridView gv;
        GZAdapter imgadp;
        private Android.Runtime.JavaList<GameDetails> Data;
        GameZoneModel gameZone;
        private Activity activity;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.Fragment_Sports, container, false);
            gv = mContentView.FindViewById<GridView>(Resource.Id.gridGZ);
            // Must be set before GetData, which opens the asset through this field.
            activity = Activity;
            imgadp = new GZAdapter(activity, GetData());
            gv.Adapter = imgadp;
            gv.ItemClick += gv_itemclick;
            return mContentView;
        }
        void gv_itemclick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The position indexes Data, which is the very list handed to the adapter. The link is
            // saved before the activity starts.
            GZUtil.SaveGZLink("Content", Data[e.Position].Content);
            Android.Content.Intent intent = new Android.Content.Intent(Activity, typeof(GZWebActivity));
            StartActivity(intent);

        }

        private Android.Runtime.JavaList<GameDetails> GetData()
        {
            // Preset to an empty list so that a failure below still returns a usable list, not
            // null.
            Data = new Android.Runtime.JavaList<GameDetails>();
            try
            {
                var streamReader = new StreamReader(activity.Assets.Open("GemeZone.json"));
                var jsonString = streamReader.ReadToEnd();
                gameZone = JsonConvert.DeserializeObject<GameZoneModel>(jsonString);
                // If the JSON has no Sports key, gameZone.Sports is null. The loop then throws,
                // the catch below handles it, and the grid shows nothing.
                Data = AddData();
            }

            catch (Exception)
            {
            }
            return Data;
        }
        private Android.Runtime.JavaList<GameDetails> AddData()
        {
            Android.Runtime.JavaList<GameDetails> data = new Android.Runtime.JavaList<GameDetails>();
            foreach (var item in gameZone.Sports)
            {
                // Only ID, large thumbnail, title and content are copied; every other field stays
                // null. Each entry is tagged "Sports".
                GameDetails vod = new GameDetails();
                vod.ID = item.ID;
                vod.Thumbnail_Large = item.Thumbnail_Large;
                vod.Title = item.Title;
                vod.Content = item.Content;
                vod.type = "Sports";
                data.Add(vod);
            }
            return data;
        }
    }
}
