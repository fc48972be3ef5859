/*
 * A settings screen with no layout of its own: the fragment fills the platform content container,
 * and the action bar's home button acts as Back.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Bellanex.Client.AndroidClient.Fragments;
using Bellanex.Client.AndroidClient.Utils;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// The app's settings, shown by PreferencesFragment in the content frame.
    /// </summary>
    [Activity(Name = "com.bellanex.android.PreferencesActivity")]
    public class Preferences : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            UI.EnableNavigableActionBar(SupportActionBar, GetString(Resource.String.preferences));

            // Runs on every creation, including recreation with saved state, so Replace swaps in a
            // fresh fragment instead of stacking one over the restored one.
            SupportFragmentManager.BeginTransaction()
                .Replace(Android.Resource.Id.Content, new PreferencesFragment())
                .Commit();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
                OnBackPressed();

            return true;
        }
    }
}
