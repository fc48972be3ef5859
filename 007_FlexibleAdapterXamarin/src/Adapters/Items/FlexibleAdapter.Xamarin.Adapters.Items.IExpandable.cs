/*
 * Declares the managed form of a Java item interface that adds, on top of IFlexible, an expanded
 * flag, an expansion level and a list of sub-items; each accessor's Register names the Java method
 * and the invoker handler used when Java calls it.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace FlexibleAdapter.Xamarin.Adapters.Items {
	[global::Android.Runtime.Register ("eu/renvolia/flexibleadapter/items/IExpandable", "", "FlexibleAdapter.Xamarin.Adapters.Items.IExpandableInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"VH extends eu.renvolia.viewholders.ExpandableViewHolder", "S extends eu.renvolia.flexibleadapter.items.IFlexible"})]
	public interface IExpandable : global::FlexibleAdapter.Xamarin.Adapters.Items.IFlexible {

		// Get and set map to two separate Java methods, isExpanded()Z and setExpanded(Z)V.
		bool Expanded {
			[global::Android.Runtime.Register ("isExpanded", "()Z", "GetIsExpandedHandler:FlexibleAdapter.Xamarin.Adapters.Items.IExpandableInvoker, FlexibleAdapter")]
			get;
			[global::Android.Runtime.Register ("setExpanded", "(Z)V", "GetSetExpanded_ZHandler:FlexibleAdapter.Xamarin.Adapters.Items.IExpandableInvoker, FlexibleAdapter")]
			set;
		}

		int ExpansionLevel {
			[global::Android.Runtime.Register ("getExpansionLevel", "()I", "GetGetExpansionLevelHandler:FlexibleAdapter.Xamarin.Adapters.Items.IExpandableInvoker, FlexibleAdapter")]
			get;
		}

		// Returned as an untyped IList because the Java generic parameters declared above do not
		// carry over to this managed signature.
		global::System.Collections.IList SubItems {
			[global::Android.Runtime.Register ("getSubItems", "()Ljava/util/List;", "GetGetSubItemsHandler:FlexibleAdapter.Xamarin.Adapters.Items.IExpandableInvoker, FlexibleAdapter")]
			get;
		}

	}
}
