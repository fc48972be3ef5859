/*
 * Supplies the Android type manager with mappings from Java class names in five Java packages to
 * managed binding types. RegisterPackages hands over the package prefixes together with lookup
 * callbacks in matching order. Each callback fills its package's table on its first call, then
 * passes that table and the requested Java name to Lookup, which resolves the managed type name to
 * a Type.
 */
using System;

namespace Java.Interop {

	internal class __TypeRegistrations {

		/// <summary>
		/// Each table stays null until its package's lookup first runs and is kept for later calls;
		/// every entry reads as a Java name, a colon, then the managed type name.
		/// </summary>
		static string[] package_com_lanvavia_prismoji_mappings;
		static string[] package_com_lanvavia_prismoji_emoji_mappings;
		static string[] package_com_lanvavia_prismoji_listeners_mappings;
		static string[] package_com_lanvavia_prismoji_one_mappings;
		static string[] package_com_lanvavia_prismoji_one_category_mappings;

		public static void RegisterPackages ()
		{
			// Prefixes and callbacks pair by position, so the fifth prefix uses the fifth
			// callback; moving an entry in one array without the other would send lookups to
			// another package's table.
			TypeManager.RegisterPackages (
				new string[]{
					"com/lanvavia/prismoji",
					"com/lanvavia/prismoji/emoji",
					"com/lanvavia/prismoji/listeners",
					"com/lanvavia/prismoji/one",
					"com/lanvavia/prismoji/one/category",
				},
				new Converter<string, Type>[]{
					lookup_com_lanvavia_prismoji_package,
					lookup_com_lanvavia_prismoji_emoji_package,
					lookup_com_lanvavia_prismoji_listeners_package,
					lookup_com_lanvavia_prismoji_one_package,
					lookup_com_lanvavia_prismoji_one_category_package,
				});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java name with no entry in the table yields null here, without calling
			// Type.GetType.
			if (managedType == null)
				return null;
			// Type.GetType returns null when the name cannot be found, and a name with no assembly
			// part is searched for only in the calling assembly and the core library.
			return Type.GetType (managedType);
		}

		static Type lookup_com_lanvavia_prismoji_package (string klass)
		{
			// The table is built only when a class from this package is first looked up.
			if (package_com_lanvavia_prismoji_mappings == null) {
				// Java inner classes carry a $ in their names, as in PrismojiHandler$Range, and
				// map to entries with a slash between the outer and nested managed type names.
				package_com_lanvavia_prismoji_mappings = new string[] {
					"com/lanvavia/prismoji/BuildConfig:Prismoji.Xamarin.BuildConfig",
					"com/lanvavia/prismoji/PrismojiAutocompleteTextView:Prismoji.Xamarin.PrismojiAutocompleteTextView",
					"com/lanvavia/prismoji/PrismojiEditText:Prismoji.Xamarin.PrismojiEditText",
					"com/lanvavia/prismoji/PrismojiHandler:Prismoji.Xamarin.PrismojiHandler",
					"com/lanvavia/prismoji/PrismojiHandler$Range:Prismoji.Xamarin.PrismojiHandler/Range",
					"com/lanvavia/prismoji/PrismojiHandler$SpanRangeList:Prismoji.Xamarin.PrismojiHandler/SpanRangeList",
					"com/lanvavia/prismoji/PrismojiImageView:Prismoji.Xamarin.PrismojiImageView",
					"com/lanvavia/prismoji/PrismojiManager:Prismoji.Xamarin.PrismojiManager",
					"com/lanvavia/prismoji/PrismojiPopup:Prismoji.Xamarin.PrismojiPopup",
					"com/lanvavia/prismoji/PrismojiPopup$Builder:Prismoji.Xamarin.PrismojiPopup/Builder",
					"com/lanvavia/prismoji/PrismojiTextView:Prismoji.Xamarin.PrismojiTextView",
				};
			}
			return Lookup (package_com_lanvavia_prismoji_mappings, klass);
		}

		static Type lookup_com_lanvavia_prismoji_emoji_package (string klass)
		{
			if (package_com_lanvavia_prismoji_emoji_mappings == null) {
				package_com_lanvavia_prismoji_emoji_mappings = new string[] {
					"com/lanvavia/prismoji/emoji/Emoji:Prismoji.Xamarin.Emojis.Emoji",
					"com/lanvavia/prismoji/emoji/EmojiTree:Prismoji.Xamarin.Emojis.EmojiTree",
					"com/lanvavia/prismoji/emoji/EmojiTree$EmojiNode:Prismoji.Xamarin.Emojis.EmojiTree/EmojiNode",
				};
			}
			return Lookup (package_com_lanvavia_prismoji_emoji_mappings, klass);
		}

		static Type lookup_com_lanvavia_prismoji_listeners_package (string klass)
		{
			if (package_com_lanvavia_prismoji_listeners_mappings == null) {
				package_com_lanvavia_prismoji_listeners_mappings = new string[] {
					"com/lanvavia/prismoji/listeners/RepeatListener:Prismoji.Xamarin.Listeners.RepeatListener",
				};
			}
			return Lookup (package_com_lanvavia_prismoji_listeners_mappings, klass);
		}

		static Type lookup_com_lanvavia_prismoji_one_package (string klass)
		{
			if (package_com_lanvavia_prismoji_one_mappings == null) {
				package_com_lanvavia_prismoji_one_mappings = new string[] {
					"com/lanvavia/prismoji/one/PrismojiOneProvider:Prismoji.Xamarin.EmojiOne.PrismojiOneProvider",
				};
			}
			return Lookup (package_com_lanvavia_prismoji_one_mappings, klass);
		}

		static Type lookup_com_lanvavia_prismoji_one_category_package (string klass)
		{
			if (package_com_lanvavia_prismoji_one_category_mappings == null) {
				// Lists the eight category wrappers of this package; a Java category class missing
				// from this list cannot be resolved by this callback.
				package_com_lanvavia_prismoji_one_category_mappings = new string[] {
					"com/lanvavia/prismoji/one/category/ActivityCategory:Prismoji.Xamarin.EmojiOne.Categories.ActivityCategory",
					"com/lanvavia/prismoji/one/category/FlagsCategory:Prismoji.Xamarin.EmojiOne.Categories.FlagsCategory",
					"com/lanvavia/prismoji/one/category/FoodsCategory:Prismoji.Xamarin.EmojiOne.Categories.FoodsCategory",
					"com/lanvavia/prismoji/one/category/NatureCategory:Prismoji.Xamarin.EmojiOne.Categories.NatureCategory",
					"com/lanvavia/prismoji/one/category/ObjectsCategory:Prismoji.Xamarin.EmojiOne.Categories.ObjectsCategory",
					"com/lanvavia/prismoji/one/category/PeopleCategory:Prismoji.Xamarin.EmojiOne.Categories.PeopleCategory",
					"com/lanvavia/prismoji/one/category/SymbolsCategory:Prismoji.Xamarin.EmojiOne.Categories.SymbolsCategory",
					"com/lanvavia/prismoji/one/category/TravelCategory:Prismoji.Xamarin.EmojiOne.Categories.TravelCategory",
				};
			}
			return Lookup (package_com_lanvavia_prismoji_one_category_mappings, klass);
		}
	}
}
