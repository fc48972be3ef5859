// Stands in for Plugin.CurrentActivity (tracks the foreground activity for other plugins): a plain
// stand-in; no plugin here asks it for the activity.
using Android.App;

namespace Plugin.CurrentActivity
{
	public static class CrossCurrentActivity
	{
		public static ICurrentActivity Current { get; } = new CurrentActivityImplementation ();

		sealed class CurrentActivityImplementation : ICurrentActivity
		{
			public void Init (Application application) { }
		}
	}

	public interface ICurrentActivity
	{
		void Init (Application application);
	}
}
