using System;
using Android.Runtime;
using Java.Interop;

namespace Prismoji.Xamarin.EmojiOne.Categories {
	/// <summary>
	/// Represents the Activity (E-2) emoji category
	/// </summary>
	/// <remarks>
	/// <para>Represents the Activity (E-2) emoji category</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/lanvavia/prismoji/one/category/ActivityCategory", DoNotGenerateAcw=true)]
	public sealed class ActivityCategory : global::Java.Lang.Object, global::Prismoji.Xamarin.Emojis.IEmojiCategory {
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ActivityCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvavia.prismoji.one.category']/class[@name='ActivityCategory']/constructor[@name='ActivityCategory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ActivityCategory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips running the Java constructor when the runtime is only wrapping an existing
			// Java instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		
		public unsafe int Icon {
			[Register ("getIcon", "()I", "GetGetIconHandler")]
			get {
				const string __id = "getIcon.()I";
		
				// The value is an Android resource ID for the category icon, read from the Java
				// object on each access.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// <para>Returns the emojis associated with this category</para>
		/// </summary>
		/// <returns>
		///   <c>Emoji[]</c> A set of the Emojis
		/// </returns>
		/// <remarks>
		/// <para>Returns the emojis associated with this category</para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvavia.prismoji.one.category']/class[@name='ActivityCategory']/method[@name='getEmojis' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getEmojis", "()[Lcom/lanvavia/prismoji/emoji/Emoji;", "")]
		public unsafe global::Prismoji.Xamarin.Emojis.Emoji[] GetEmojis ()
		{
			const string __id = "getEmojis.()[Lcom/lanvavia/prismoji/emoji/Emoji;";
		
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Builds a new managed array on every call, so cache the result rather than calling
			// this in a loop.
			return (global::Prismoji.Xamarin.Emojis.Emoji[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Prismoji.Xamarin.Emojis.Emoji));
		}

		/// <summary>
		/// Lookups for this category go through this table; the name must match the Register
		/// attribute.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanvavia/prismoji/one/category/ActivityCategory", typeof (ActivityCategory));
	}
}
