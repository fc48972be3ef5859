/*
 * Maps Java class names in eight library packages to their managed binding types for the
 * Xamarin.Android runtime. RegisterPackages gives TypeManager a list of package prefixes and a
 * matching list of lookup delegates. Each delegate builds its package's mapping table on its first
 * call and then passes it to Lookup. Lookup finds the managed type name and loads the Type,
 * returning null when either step fails.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		/// <summary>
		/// Each mapping field stays null until its package's lookup first runs. Entries have the
		/// form JavaName:ManagedTypeName, with the Java name written in slash form as in JNI.
		/// </summary>
		static string[] package_xyz_galravel_recyclerviewfastscroller_mappings;

		static string[] package_xyz_galravel_recyclerviewfastscroller_calculation_mappings;

		static string[] package_xyz_galravel_recyclerviewfastscroller_calculation_position_mappings;

		static string[] package_xyz_galravel_recyclerviewfastscroller_calculation_progress_mappings;

		static string[] package_xyz_galravel_recyclerviewfastscroller_sectionindicator_mappings;

		static string[] package_xyz_galravel_recyclerviewfastscroller_sectionindicator_animation_mappings;

		static string[] package_xyz_galravel_recyclerviewfastscroller_sectionindicator_title_mappings;

		static string[] package_xyz_galravel_recyclerviewfastscroller_vertical_mappings;

		/// <summary>
		/// Registration is the only link from these packages to the private lookup methods below,
		/// so none of them can be reached until this has run.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays are paired by index, so the fourth prefix, calculation/progress, goes
			// with the fourth converter. Adding or reordering a package means changing both arrays
			// in step; otherwise a class would be searched for in another package's table.
			TypeManager.RegisterPackages (new string[]{"xyz/galravel/recyclerviewfastscroller", "xyz/galravel/recyclerviewfastscroller/calculation", "xyz/galravel/recyclerviewfastscroller/calculation/position", "xyz/galravel/recyclerviewfastscroller/calculation/progress", "xyz/galravel/recyclerviewfastscroller/sectionindicator", "xyz/galravel/recyclerviewfastscroller/sectionindicator/animation", "xyz/galravel/recyclerviewfastscroller/sectionindicator/title", "xyz/galravel/recyclerviewfastscroller/vertical"}, new Converter<string, Type>[]{new Converter<string, Type>(lookup_xyz_galravel_recyclerviewfastscroller_package), new Converter<string, Type>(lookup_xyz_galravel_recyclerviewfastscroller_calculation_package), new Converter<string, Type>(lookup_xyz_galravel_recyclerviewfastscroller_calculation_position_package), new Converter<string, Type>(lookup_xyz_galravel_recyclerviewfastscroller_calculation_progress_package), new Converter<string, Type>(lookup_xyz_galravel_recyclerviewfastscroller_sectionindicator_package), new Converter<string, Type>(lookup_xyz_galravel_recyclerviewfastscroller_sectionindicator_animation_package), new Converter<string, Type>(lookup_xyz_galravel_recyclerviewfastscroller_sectionindicator_title_package), new Converter<string, Type>(lookup_xyz_galravel_recyclerviewfastscroller_vertical_package)});
		}

		/// <summary>
		/// Turns a slash-form Java class name into a managed Type in two steps, and returns null if
		/// either step fails.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// Yields the managed half of the entry whose Java half equals javaType, or null when
			// this table has no such entry.
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// A class that is in a registered package but not listed in its table ends here.
			if (t == null)
				return null;
			// The name carries no assembly qualifier, so Type.GetType searches only the calling
			// assembly and the core library, and returns null rather than throwing when the type
			// is not found there.
			return Type.GetType (t);
		}

		static Type lookup_xyz_galravel_recyclerviewfastscroller_package (string klass)
		{
			// The table is built on the first call only, and later calls reuse the same array.
			if (package_xyz_galravel_recyclerviewfastscroller_mappings == null)
				package_xyz_galravel_recyclerviewfastscroller_mappings = new string [] {
					"xyz/galravel/recyclerviewfastscroller/AbsRecyclerViewFastScroller:RecyclerViewFastScroller.Xamarin.AbsRecyclerViewFastScroller",
					"xyz/galravel/recyclerviewfastscroller/BuildConfig:RecyclerViewFastScroller.Xamarin.BuildConfig",
				};
			return Lookup (package_xyz_galravel_recyclerviewfastscroller_mappings, klass);
		}

		/// <summary>
		/// This package's table holds a single entry, the vertical scroll bounds provider.
		/// </summary>
		static Type lookup_xyz_galravel_recyclerviewfastscroller_calculation_package (string klass)
		{
			if (package_xyz_galravel_recyclerviewfastscroller_calculation_mappings == null)
				package_xyz_galravel_recyclerviewfastscroller_calculation_mappings = new string [] {
					"xyz/galravel/recyclerviewfastscroller/calculation/VerticalScrollBoundsProvider:RecyclerViewFastScroller.Xamarin.Calculations.VerticalScrollBoundsProvider",
				};
			return Lookup (package_xyz_galravel_recyclerviewfastscroller_calculation_mappings, klass);
		}

		static Type lookup_xyz_galravel_recyclerviewfastscroller_calculation_position_package (string klass)
		{
			if (package_xyz_galravel_recyclerviewfastscroller_calculation_position_mappings == null)
				package_xyz_galravel_recyclerviewfastscroller_calculation_position_mappings = new string [] {
					"xyz/galravel/recyclerviewfastscroller/calculation/position/VerticalScreenPositionCalculator:RecyclerViewFastScroller.Xamarin.Calculations.Position.VerticalScreenPositionCalculator",
				};
			return Lookup (package_xyz_galravel_recyclerviewfastscroller_calculation_position_mappings, klass);
		}

		/// <summary>
		/// This table has two entries, one for each progress calculator class. The
		/// ScrollProgressCalculator and TouchableScrollProgressCalculator interfaces from the same
		/// package are not listed, so lookups for them get no type from here.
		/// </summary>
		static Type lookup_xyz_galravel_recyclerviewfastscroller_calculation_progress_package (string klass)
		{
			if (package_xyz_galravel_recyclerviewfastscroller_calculation_progress_mappings == null)
				package_xyz_galravel_recyclerviewfastscroller_calculation_progress_mappings = new string [] {
					"xyz/galravel/recyclerviewfastscroller/calculation/progress/VerticalLinearLayoutManagerScrollProgressCalculator:RecyclerViewFastScroller.Xamarin.Calculations.Progresses.VerticalLinearLayoutManagerScrollProgressCalculator",
					"xyz/galravel/recyclerviewfastscroller/calculation/progress/VerticalScrollProgressCalculator:RecyclerViewFastScroller.Xamarin.Calculations.Progresses.VerticalScrollProgressCalculator",
				};
			return Lookup (package_xyz_galravel_recyclerviewfastscroller_calculation_progress_mappings, klass);
		}

		/// <summary>
		/// Only the abstract section indicator is listed for this package, and the SectionIndicator
		/// interface is not.
		/// </summary>
		static Type lookup_xyz_galravel_recyclerviewfastscroller_sectionindicator_package (string klass)
		{
			if (package_xyz_galravel_recyclerviewfastscroller_sectionindicator_mappings == null)
				package_xyz_galravel_recyclerviewfastscroller_sectionindicator_mappings = new string [] {
					"xyz/galravel/recyclerviewfastscroller/sectionindicator/AbsSectionIndicator:RecyclerViewFastScroller.Xamarin.Indicators.AbsSectionIndicator",
				};
			return Lookup (package_xyz_galravel_recyclerviewfastscroller_sectionindicator_mappings, klass);
		}

		/// <summary>
		/// This table maps only the default alpha animator.
		/// </summary>
		static Type lookup_xyz_galravel_recyclerviewfastscroller_sectionindicator_animation_package (string klass)
		{
			if (package_xyz_galravel_recyclerviewfastscroller_sectionindicator_animation_mappings == null)
				package_xyz_galravel_recyclerviewfastscroller_sectionindicator_animation_mappings = new string [] {
					"xyz/galravel/recyclerviewfastscroller/sectionindicator/animation/DefaultSectionIndicatorAlphaAnimator:RecyclerViewFastScroller.Xamarin.Indicators.Animation.DefaultSectionIndicatorAlphaAnimator",
				};
			return Lookup (package_xyz_galravel_recyclerviewfastscroller_sectionindicator_animation_mappings, klass);
		}

		/// <summary>
		/// Section titles have one entry, which maps to the Indicators.Title namespace rather than
		/// a name that mirrors the Java package.
		/// </summary>
		static Type lookup_xyz_galravel_recyclerviewfastscroller_sectionindicator_title_package (string klass)
		{
			if (package_xyz_galravel_recyclerviewfastscroller_sectionindicator_title_mappings == null)
				package_xyz_galravel_recyclerviewfastscroller_sectionindicator_title_mappings = new string [] {
					"xyz/galravel/recyclerviewfastscroller/sectionindicator/title/SectionTitleIndicator:RecyclerViewFastScroller.Xamarin.Indicators.Title.SectionTitleIndicator",
				};
			return Lookup (package_xyz_galravel_recyclerviewfastscroller_sectionindicator_title_mappings, klass);
		}

		/// <summary>
		/// For example, the Java name xyz/.../vertical/VerticalRecyclerViewFastScroller arrives
		/// here and matches the single entry. Lookup then loads
		/// RecyclerViewFastScroller.Xamarin.Vertical.VerticalRecyclerViewFastScroller, while any
		/// other class in this package yields null.
		/// </summary>
		static Type lookup_xyz_galravel_recyclerviewfastscroller_vertical_package (string klass)
		{
			if (package_xyz_galravel_recyclerviewfastscroller_vertical_mappings == null)
				package_xyz_galravel_recyclerviewfastscroller_vertical_mappings = new string [] {
					"xyz/galravel/recyclerviewfastscroller/vertical/VerticalRecyclerViewFastScroller:RecyclerViewFastScroller.Xamarin.Vertical.VerticalRecyclerViewFastScroller",
				};
			return Lookup (package_xyz_galravel_recyclerviewfastscroller_vertical_mappings, klass);
		}
	}
}
