/*
 * Backs list or grid views with GameDetails items, rendering each one in the platform's
 * single-text-line row layout.
 */
using Android.App;
using Android.Widget;
using GameZone.Models;

namespace GameZone
{
    public class GZAdapter : ArrayAdapter<GameDetails>
    {
        public GZAdapter(Activity context, Android.Runtime.JavaList<GameDetails> items) : base(context, Android.Resource.Layout.SimpleListItem1, items)
        {
        }
    }
}
