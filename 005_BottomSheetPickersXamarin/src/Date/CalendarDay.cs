/*
 * Wraps the Java CalendarDay class only so that managed code can hold and pass instances created
 * in Java; it exposes no public constructor or methods.
 */
using System;
using Android.Runtime;

using Java.Lang;

namespace BottomSheetPickers.Xamarin.Date
{
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/date/CalendarDay", DoNotGenerateAcw=true)]
	public sealed class CalendarDay : global::Java.Lang.Object {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/ixlevik/bottomsheetpickers/date/CalendarDay", typeof (CalendarDay));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Because this constructor is internal, managed code gets instances only by wrapping Java
		/// objects that already exist.
		/// </summary>
		internal CalendarDay (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
