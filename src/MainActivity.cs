/*
 * On first creation, this launcher activity shows a SportFragment in the platform's content area.
 */
using Android.App;
using Android.OS;

namespace GameZone
{
    [Activity(MainLauncher = true)]
    public class MainActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // A recreated activity gets a saved bundle and its fragment back, so adding another
            // would duplicate it.
            if (savedInstanceState == null)
            {
                FragmentManager.BeginTransaction().Add(Android.Resource.Id.Content, new SportFragment()).Commit();
            }
        }
    }
}
