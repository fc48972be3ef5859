// Stands in for AppUpdater (AppUpdate.Xamarin, which checks a JSON file for a newer app version and offers
// to download it): a plain stand-in that finds no update, so it shows nothing.
using Android.Content;

namespace AppUpdate.Xamarin
{
	public class AppUpdater : Java.Lang.Object
	{
		public AppUpdater (Context context) { }

		public AppUpdater SetUpdateFrom (Enumerations.UpdateFrom updateFrom) => this;
		public AppUpdater SetUpdateJSON (string jsonUrl) => this;
		public AppUpdater ShowEvery (Java.Lang.Integer times) => this;
		public AppUpdater SetCancelable (Java.Lang.Boolean isCancelable) => this;
		public AppUpdater SetIcon (int iconRes) => this;
		public void Start () { }
	}

	public class Enumerations
	{
		public enum UpdateFrom { GooglePlay, Github, Amazon, FDroid, Xml, Json }
	}
}
