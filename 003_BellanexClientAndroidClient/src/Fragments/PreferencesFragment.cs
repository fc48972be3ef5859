/*
 * Shows the app's settings screen, loaded from the root_preferences XML resource, and gives the
 * view the preferences_background color once it has been created.
 */
using Android.Support.V7.Preferences;
using Android.OS;
using Android.Views;
using Android.Graphics;
using Android.Support.V4.Content;
using Fragment = Android.Support.V4.App.Fragment;

namespace Bellanex.Client.AndroidClient.Fragments {
    public class PreferencesFragment : PreferenceFragmentCompat {
        /// <summary>
        /// The fragment returns itself as the callback fragment.
        /// </summary>
        public override Fragment CallbackFragment => this;

        public override void OnCreatePreferences(Bundle savedInstanceState, string rootKey) {
            // rootKey chooses the preference screen inside the XML to show. When it is null, the
            // root screen is shown.
            SetPreferencesFromResource(Resource.Xml.root_preferences, rootKey);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState) {
            base.OnViewCreated(view, savedInstanceState);
            view.SetBackgroundColor(new Color(ContextCompat.GetColor(Context, Resource.Color.preferences_background)));
        }
    }
}
