/*
 * Wraps a Java emoji popup and its nested builder so managed code can set up and control the popup
 * through JNI. A caller starts with the static Builder.FromRootView, chains setter calls, and ends
 * with Build, which returns a PrismojiPopup. IsShowing, Toggle and Dismiss then act on that popup.
 * Each setter returns a new managed wrapper for the builder that Java returns, so a chain works on
 * whatever Java hands back. Listener and recent-emoji arguments are passed to Java as their
 * Handle, so every object passed in must be a Java peer.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Prismoji.Xamarin
{
	[global::Android.Runtime.Register ("com/lanvavia/prismoji/PrismojiPopup", DoNotGenerateAcw=true)]
	public sealed class PrismojiPopup : global::Java.Lang.Object {
		/// <summary>
		/// Caches JNI metadata for the popup class. Each member looks up its method ID by the
		/// name-and-signature string it declares.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanvavia/prismoji/PrismojiPopup", typeof (PrismojiPopup));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// GetObject calls this when Build returns a popup, to wrap the reference Java already
		/// holds.
		/// </summary>
		internal PrismojiPopup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public unsafe bool IsShowing {
			[global::Android.Runtime.Register ("isShowing", "()Z", "GetIsShowingHandler")]
			get {
				const string __id = "isShowing.()Z";
				// The value comes straight from the Java isShowing call each time; no showing
				// state is kept on the managed side.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}
		[global::Android.Runtime.Register ("dismiss", "()V", "")]
		public unsafe void Dismiss ()
		{
			const string __id = "dismiss.()V";
			// Closes the popup by calling dismiss on the Java object, with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("toggle", "()V", "")]
		public unsafe void Toggle ()
		{
			const string __id = "toggle.()V";
			// The show-or-hide decision is made entirely by the Java toggle method.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("com/lanvavia/prismoji/PrismojiPopup$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The nested builder has its own cache, keyed on the Java inner-class name with its $
			/// separator, so its method IDs are kept apart from the popup's.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanvavia/prismoji/PrismojiPopup$Builder", typeof (PrismojiPopup.Builder));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			/// <summary>
			/// GetObject calls this each time a builder method returns a Java builder reference.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			[global::Android.Runtime.Register ("build", "()Lcom/lanvavia/prismoji/PrismojiPopup;", "")]
			public unsafe global::Prismoji.Xamarin.PrismojiPopup Build ()
			{
				const string __id = "build.()Lcom/lanvavia/prismoji/PrismojiPopup;";
				// The new PrismojiPopup wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Prismoji.Xamarin.PrismojiPopup> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("fromRootView", "(Landroid/view/View;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;", "")]
			public static unsafe global::Prismoji.Xamarin.PrismojiPopup.Builder FromRootView (global::Android.Views.View rootView)
			{
				// Called as a static method with no instance, this is the only shown way to get a
				// first Builder.
				const string __id = "fromRootView.(Landroid/view/View;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null root view is sent as a null Java reference; any check on it happens in
				// Java.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				return global::Java.Lang.Object.GetObject<global::Prismoji.Xamarin.PrismojiPopup.Builder> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("into", "(Lcom/lanvavia/prismoji/PrismojiAutocompleteTextView;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;", "")]
			public unsafe global::Prismoji.Xamarin.PrismojiPopup.Builder Into (global::Prismoji.Xamarin.PrismojiAutocompleteTextView editText)
			{
				// Two Into overloads exist. The managed parameter type decides which Java
				// signature is used: this one takes the autocomplete text view.
				const string __id = "into.(Lcom/lanvavia/prismoji/PrismojiAutocompleteTextView;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((editText == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editText).Handle);
				// The result wraps whatever builder Java returns, which lets the calls be chained.
				return global::Java.Lang.Object.GetObject<global::Prismoji.Xamarin.PrismojiPopup.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("into", "(Lcom/lanvavia/prismoji/PrismojiEditText;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;", "")]
			public unsafe global::Prismoji.Xamarin.PrismojiPopup.Builder Into (global::Prismoji.Xamarin.PrismojiEditText editText)
			{
				// This overload takes the edit text type; apart from its signature string it works
				// the same way as the overload above.
				const string __id = "into.(Lcom/lanvavia/prismoji/PrismojiEditText;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((editText == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editText).Handle);
				return global::Java.Lang.Object.GetObject<global::Prismoji.Xamarin.PrismojiPopup.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setOnEmojiBackspaceClickListener", "(Lcom/lanvavia/prismoji/listeners/OnEmojiBackspaceClickListener;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;", "")]
			public unsafe global::Prismoji.Xamarin.PrismojiPopup.Builder SetOnEmojiBackspaceClickListener (global::Prismoji.Xamarin.Listeners.IOnEmojiBackspaceClickListener listener)
			{
				// A managed listener reaches Java only through its Handle. The backspace
				// implementor peer is one such object: its Handler fires when Java calls back.
				const string __id = "setOnEmojiBackspaceClickListener.(Lcom/lanvavia/prismoji/listeners/OnEmojiBackspaceClickListener;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a null Java reference; what that means is up to the
				// Java builder.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				return global::Java.Lang.Object.GetObject<global::Prismoji.Xamarin.PrismojiPopup.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setOnEmojiClickedListener", "(Lcom/lanvavia/prismoji/listeners/OnEmojiClickedListener;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;", "")]
			public unsafe global::Prismoji.Xamarin.PrismojiPopup.Builder SetOnEmojiClickedListener (global::Prismoji.Xamarin.Listeners.IOnEmojiClickedListener listener)
			{
				// The clicked-emoji listener is passed the same way, as a Java handle under its
				// own interface signature.
				const string __id = "setOnEmojiClickedListener.(Lcom/lanvavia/prismoji/listeners/OnEmojiClickedListener;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				return global::Java.Lang.Object.GetObject<global::Prismoji.Xamarin.PrismojiPopup.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setOnEmojiPopupDismissListener", "(Lcom/lanvavia/prismoji/listeners/OnEmojiPopupDismissListener;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;", "")]
			public unsafe global::Prismoji.Xamarin.PrismojiPopup.Builder SetOnEmojiPopupDismissListener (global::Prismoji.Xamarin.Listeners.IOnEmojiPopupDismissListener listener)
			{
				// Registers the dismiss listener with the Java builder, which then holds the
				// reference.
				const string __id = "setOnEmojiPopupDismissListener.(Lcom/lanvavia/prismoji/listeners/OnEmojiPopupDismissListener;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				return global::Java.Lang.Object.GetObject<global::Prismoji.Xamarin.PrismojiPopup.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setOnEmojiPopupShownListener", "(Lcom/lanvavia/prismoji/listeners/OnEmojiPopupShownListener;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;", "")]
			public unsafe global::Prismoji.Xamarin.PrismojiPopup.Builder SetOnEmojiPopupShownListener (global::Prismoji.Xamarin.Listeners.IOnEmojiPopupShownListener listener)
			{
				// The shown listener follows the same pattern, and the result wraps the builder
				// Java returns.
				const string __id = "setOnEmojiPopupShownListener.(Lcom/lanvavia/prismoji/listeners/OnEmojiPopupShownListener;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				return global::Java.Lang.Object.GetObject<global::Prismoji.Xamarin.PrismojiPopup.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setOnSoftKeyboardCloseListener", "(Lcom/lanvavia/prismoji/listeners/OnSoftKeyboardCloseListener;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;", "")]
			public unsafe global::Prismoji.Xamarin.PrismojiPopup.Builder SetOnSoftKeyboardCloseListener (global::Prismoji.Xamarin.Listeners.IOnSoftKeyboardCloseListener listener)
			{
				// Sets the soft-keyboard close listener; this and the open listener below differ
				// only in their method name and interface type.
				const string __id = "setOnSoftKeyboardCloseListener.(Lcom/lanvavia/prismoji/listeners/OnSoftKeyboardCloseListener;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				return global::Java.Lang.Object.GetObject<global::Prismoji.Xamarin.PrismojiPopup.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setOnSoftKeyboardOpenListener", "(Lcom/lanvavia/prismoji/listeners/OnSoftKeyboardOpenListener;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;", "")]
			public unsafe global::Prismoji.Xamarin.PrismojiPopup.Builder SetOnSoftKeyboardOpenListener (global::Prismoji.Xamarin.Listeners.IOnSoftKeyboardOpenListener listener)
			{
				// Sets the soft-keyboard open listener through the same handle-passing pattern.
				const string __id = "setOnSoftKeyboardOpenListener.(Lcom/lanvavia/prismoji/listeners/OnSoftKeyboardOpenListener;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				return global::Java.Lang.Object.GetObject<global::Prismoji.Xamarin.PrismojiPopup.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setRecentEmoji", "(Lcom/lanvavia/prismoji/RecentEmoji;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;", "")]
			public unsafe global::Prismoji.Xamarin.PrismojiPopup.Builder SetRecentEmoji (global::Prismoji.Xamarin.IRecentEmoji recent)
			{
				// The recent-emoji store is also passed as a Java handle, so it too has to be a
				// Java peer.
				const string __id = "setRecentEmoji.(Lcom/lanvavia/prismoji/RecentEmoji;)Lcom/lanvavia/prismoji/PrismojiPopup$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((recent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recent).Handle);
				return global::Java.Lang.Object.GetObject<global::Prismoji.Xamarin.PrismojiPopup.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
