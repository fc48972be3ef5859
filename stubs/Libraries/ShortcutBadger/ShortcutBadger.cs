// Stands in for ShortcutBadger (Badger, the unread count on the launcher icon): a plain stand-in; no
// launcher here shows badges, so setting one does not succeed.
using Android.Content;

namespace Badger
{
	public static class ShortcutBadger
	{
		public static bool ApplyCount (Context context, int badgeCount) => false;
	}
}
