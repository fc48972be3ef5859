/*
 * Tells the Java interop runtime how to turn Java class names from seven packages into managed
 * types. RegisterPackages hands TypeManager one package prefix per lookup method. Each lookup
 * method fills its package's mapping array on the first call and passes it to Lookup, which finds
 * the managed type name for a Java class and resolves it with Type.GetType. The static arrays are
 * the only state, and they are built lazily, so a package whose types are never asked for never
 * allocates its table.
 */
using System;
using System.Runtime.CompilerServices;

namespace Java.Interop {

	internal class __TypeRegistrations {

		/// <summary>
		/// Per-package tables of "javaName:managedName" strings. Each stays null until its matching
		/// lookup method first runs, and is then reused.
		/// </summary>
		static string[] package_eu_davidea_fastscroller_mappings;
		static string[] package_eu_davidea_flexibleadapter_mappings;
		static string[] package_eu_davidea_flexibleadapter_common_mappings;
		static string[] package_eu_davidea_flexibleadapter_helpers_mappings;
		static string[] package_eu_davidea_flexibleadapter_items_mappings;
		static string[] package_eu_davidea_flexibleadapter_utils_mappings;
		static string[] package_eu_davidea_viewholders_mappings;

		/// <summary>
		/// The two arrays are parallel: the package at index i is served by the lookup method at
		/// index i, seven of each. A new package must go at the same position in both.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new[] { "eu/davidea/fastscroller", "eu/davidea/flexibleadapter", "eu/davidea/flexibleadapter/common", "eu/davidea/flexibleadapter/helpers", "eu/davidea/flexibleadapter/items", "eu/davidea/flexibleadapter/utils", "eu/davidea/viewholders" },
					new Converter<string, Type>[] { lookup_eu_davidea_fastscroller_package,lookup_eu_davidea_flexibleadapter_package,lookup_eu_davidea_flexibleadapter_common_package,lookup_eu_davidea_flexibleadapter_helpers_package,lookup_eu_davidea_flexibleadapter_items_package,lookup_eu_davidea_flexibleadapter_utils_package,lookup_eu_davidea_viewholders_package }
			);
		}

		/// <summary>
		/// Returns null in two cases: TypeManager.LookupTypeMapping finds no entry for javaType in
		/// mappings, or Type.GetType cannot resolve the mapped managed name. The managed names
		/// carry no assembly, so Type.GetType searches only the calling assembly and the core
		/// library.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}

		/// <summary>
		/// For klass "eu/davidea/fastscroller/FastScroller", the matching entry names
		/// FlexibleAdapter.Xamarin.FastScrollers.FastScroller. A Java inner class appears with "$",
		/// as in FastScroller$Delegate, and its managed counterpart follows the colon.
		/// </summary>
		static Type lookup_eu_davidea_fastscroller_package (string klass)
		{
			// The null check builds the table on the first call only; later calls reuse the same
			// array.
			if (package_eu_davidea_fastscroller_mappings == null)
				package_eu_davidea_fastscroller_mappings = new string[] {
					"eu/davidea/fastscroller/BubbleAnimator:FlexibleAdapter.Xamarin.FastScrollers.BubbleAnimator",
					"eu/davidea/fastscroller/FastScroller:FlexibleAdapter.Xamarin.FastScrollers.FastScroller",
					"eu/davidea/fastscroller/FastScroller$Delegate:FlexibleAdapter.Xamarin.FastScrollers.FastScroller/FastScrollerDelegate",
					"eu/davidea/fastscroller/ScrollbarAnimator:FlexibleAdapter.Xamarin.FastScrollers.ScrollbarAnimator"
				};
			return Lookup (package_eu_davidea_fastscroller_mappings, klass);
		}

		/// <summary>
		/// Same pattern as the fast-scroller lookup; this package holds seven entries, including
		/// two inner classes of FlexibleAdapter.
		/// </summary>
		static Type lookup_eu_davidea_flexibleadapter_package (string klass)
		{
			if (package_eu_davidea_flexibleadapter_mappings == null)
				package_eu_davidea_flexibleadapter_mappings = new string[] {
					"eu/davidea/flexibleadapter/AnimatorAdapter:FlexibleAdapter.Xamarin.Adapters.AnimatorAdapter",
					"eu/davidea/flexibleadapter/BuildConfig:FlexibleAdapter.Xamarin.Adapters.BuildConfig",
					"eu/davidea/flexibleadapter/FlexibleAdapter:FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter",
					"eu/davidea/flexibleadapter/FlexibleAdapter$DiffUtilCallback:FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/DiffUtilCallback",
					"eu/davidea/flexibleadapter/FlexibleAdapter$HandlerCallback:FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/HandlerCallback",
					"eu/davidea/flexibleadapter/Payload:FlexibleAdapter.Xamarin.Adapters.Payload",
					"eu/davidea/flexibleadapter/SelectableAdapter:FlexibleAdapter.Xamarin.Adapters.SelectableAdapter"
				};
			return Lookup (package_eu_davidea_flexibleadapter_mappings, klass);
		}

		/// <summary>
		/// Single-entry table, so any klass other than the layout manager's Java name yields null.
		/// </summary>
		static Type lookup_eu_davidea_flexibleadapter_common_package (string klass)
		{
			if (package_eu_davidea_flexibleadapter_common_mappings == null)
				package_eu_davidea_flexibleadapter_common_mappings = new string[] {
					"eu/davidea/flexibleadapter/common/FlexibleLayoutManager:FlexibleAdapter.Xamarin.Adapters.Common.FlexibleLayoutManager"
				};
			return Lookup (package_eu_davidea_flexibleadapter_common_mappings, klass);
		}

		static Type lookup_eu_davidea_flexibleadapter_helpers_package (string klass)
		{
			if (package_eu_davidea_flexibleadapter_helpers_mappings == null)
				package_eu_davidea_flexibleadapter_helpers_mappings = new string[] {
					"eu/davidea/flexibleadapter/helpers/ItemTouchHelperCallback:FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback",
					"eu/davidea/flexibleadapter/helpers/StickyHeaderHelper:FlexibleAdapter.Xamarin.Adapters.Helpers.StickyHeaderHelper"
				};
			return Lookup (package_eu_davidea_flexibleadapter_helpers_mappings, klass);
		}

		static Type lookup_eu_davidea_flexibleadapter_items_package (string klass)
		{
			if (package_eu_davidea_flexibleadapter_items_mappings == null)
				package_eu_davidea_flexibleadapter_items_mappings = new string[] {
					"eu/davidea/flexibleadapter/items/AbstractExpandableHeaderItem:FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableHeaderItem",
					"eu/davidea/flexibleadapter/items/AbstractExpandableItem:FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem",
					"eu/davidea/flexibleadapter/items/AbstractFlexibleItem:FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem",
					"eu/davidea/flexibleadapter/items/AbstractHeaderItem:FlexibleAdapter.Xamarin.Adapters.Items.AbstractHeaderItem",
					"eu/davidea/flexibleadapter/items/AbstractSectionableItem:FlexibleAdapter.Xamarin.Adapters.Items.AbstractSectionableItem"
				};
			return Lookup (package_eu_davidea_flexibleadapter_items_mappings, klass);
		}

		/// <summary>
		/// The entries map to the Utilities namespace, so a managed namespace need not mirror its
		/// Java package name (utils becomes Utilities).
		/// </summary>
		static Type lookup_eu_davidea_flexibleadapter_utils_package (string klass)
		{
			if (package_eu_davidea_flexibleadapter_utils_mappings == null)
				package_eu_davidea_flexibleadapter_utils_mappings = new string[] {
					"eu/davidea/flexibleadapter/utils/LayoutUtils:FlexibleAdapter.Xamarin.Adapters.Utilities.LayoutUtils",
					"eu/davidea/flexibleadapter/utils/Log:FlexibleAdapter.Xamarin.Adapters.Utilities.Log",
					"eu/davidea/flexibleadapter/utils/Logger:FlexibleAdapter.Xamarin.Adapters.Utilities.Logger"
				};
			return Lookup (package_eu_davidea_flexibleadapter_utils_mappings, klass);
		}

		/// <summary>
		/// Last of the seven lookups passed to TypeManager in RegisterPackages, matching the last
		/// package prefix there.
		/// </summary>
		static Type lookup_eu_davidea_viewholders_package (string klass)
		{
			if (package_eu_davidea_viewholders_mappings == null)
				package_eu_davidea_viewholders_mappings = new string[] {
					"eu/davidea/viewholders/ExpandableViewHolder:FlexibleAdapter.Xamarin.ViewHolders.ExpandableViewHolder",
					"eu/davidea/viewholders/FlexibleViewHolder:FlexibleAdapter.Xamarin.ViewHolders.FlexibleViewHolder"
				};
			return Lookup (package_eu_davidea_viewholders_mappings, klass);
		}
	}
}
