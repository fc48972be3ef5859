// Stands in for Mono.Android's Android.App, Android.Content and Android.OS types that the bindings
// name: the Context/Activity chain, loaders, bundles, parcels and handlers (types and constructors only).
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		protected Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public class ContextWrapper : Context
	{
		public ContextWrapper () { }
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/Loader", DoNotGenerateAcw = true)]
	public class Loader : Java.Lang.Object
	{
		protected Loader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/AsyncQueryHandler", DoNotGenerateAcw = true)]
	public abstract class AsyncQueryHandler : Android.OS.Handler
	{
		protected AsyncQueryHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Content.Res
{
	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public class ColorStateList : Java.Lang.Object
	{
		public ColorStateList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Views.ContextThemeWrapper
	{
		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/app/LoaderManager", DoNotGenerateAcw = true)]
	public abstract class LoaderManager : Java.Lang.Object
	{
		protected LoaderManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/app/LoaderManager$LoaderCallbacks", "", "")]
		public interface ILoaderCallbacks : IJavaObject
		{
			Android.Content.Loader OnCreateLoader (int id, Android.OS.Bundle args);
			void OnLoadFinished (Android.Content.Loader loader, Java.Lang.Object data);
			void OnLoaderReset (Android.Content.Loader loader);
		}
	}
}

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		public Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object
	{
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/os/Handler$Callback", "", "")]
		public interface ICallback : IJavaObject
		{
			bool HandleMessage (Message msg);
		}
	}

	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed class Message : Java.Lang.Object
	{
		public Message (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object
	{
		public Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Flags]
	public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

	[Register ("android/os/Parcelable", "", "")]
	public interface IParcelable : IJavaObject
	{
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable$Creator", "", "")]
	public interface IParcelableCreator : IJavaObject
	{
	}
}

// The bindings import these two namespaces without using a type from them; one plain type each lets
// the using directives resolve.
namespace Android.Annotation
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class TargetApiAttribute : Attribute
	{
		public int Value { get; set; }
	}
}

namespace Android.Provider
{
	[Register ("android/provider/Telephony", DoNotGenerateAcw = true)]
	public sealed class Telephony : Java.Lang.Object
	{
		public Telephony (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
