/*
 * Fills the screen with a web view that loads the link saved under "Content", so that link must be
 * saved before this activity starts.
 */
using Android.App;
using Android.OS;
using Android.Webkit;

namespace GameZone
{
    [Activity]
    public class GZWebActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var webView = new WebView(this);
            SetContentView(webView);
            webView.LoadUrl(GZUtil.GetGZLink("Content"));
        }
    }
}
