/*
 * Binds a Java bottom-sheet time picker dialog and its Builder to .NET, forwarding each managed
 * call through JNI to the matching Java member and passing Java callbacks back to managed code.
 * The abstract BottomSheetTimePickerDialog and Builder, plus their Invoker subclasses, wrap Java
 * instances. Each type resolves members through its own static `_members` table. A time choice
 * reaches .NET through IOnTimeSetListener. The TimeSet event fans that single Java listener out to
 * any number of managed handlers through IOnTimeSetListenerImplementor, and
 * IOnTimeSetListenerInvoker lets managed code call a listener object that Java supplies.
 */
using Android.Runtime;

using System;

namespace BottomSheetPickers.Xamarin.Time {
	[global::Android.Runtime.Register("com/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog", DoNotGenerateAcw=true)]
	public abstract class BottomSheetTimePickerDialog : global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog {
		/// <summary>
		/// Per-class JNI lookup table; every constructor, method and field access below resolves
		/// its Java member by signature string through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog", typeof (BottomSheetTimePickerDialog));

		/// <summary>
		/// `new` hides the base class's class_ref so code in this type gets this Java class rather
		/// than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two overrides report this binding's Java class handle and managed type to the base
		/// Java.Lang.Object machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java instance instead of creating one; `transfer` decides who
		/// owns the passed reference.
		/// </summary>
		protected BottomSheetTimePickerDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object, using GetType() so that a managed subclass gets its own Java
		/// peer type.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BottomSheetTimePickerDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the Java side already built this object and is creating
			// the managed peer, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set between start and finish, so the managed peer is bound to the new
			// Java object before its constructor completes.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Calls the Java onTimeSet directly, with no virtual dispatch; a null view group is sent
		/// as a null JNI reference.
		/// </summary>
		[global::Android.Runtime.Register ("onTimeSet", "(Landroid/view/ViewGroup;II)V", "")]
		protected unsafe void OnTimeSet (global::Android.Views.ViewGroup vg, int hourOfDay, int minute)
		{
			const string __id = "onTimeSet.(Landroid/view/ViewGroup;II)V";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue ((vg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vg).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (hourOfDay);
			__args [2] = new global::Java.Interop.JniArgumentValue (minute);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// All managed handlers share one Java listener: add creates it on first use and registers
		/// it, and remove clears the Java listener only after the last handler is gone.
		/// </summary>
		public event EventHandler<TimeSetEventArgs> TimeSet {
			add {
				// If the weakly held implementor is gone, EventHelper builds one with
				// __CreateIOnTimeSetListenerImplementor, passes it to SetOnTimeSetListener, and
				// then appends the handler.
				global::Java.Interop.EventHelper.AddEventHandler<IOnTimeSetListener, IOnTimeSetListenerImplementor>(
					ref weak_implementor_SetOnTimeSetListener,
					__CreateIOnTimeSetListenerImplementor,
					SetOnTimeSetListener,
					__h => __h.Handler += value);
			}
			remove {
				// After the handler is removed, __IsEmpty decides whether
				// SetOnTimeSetListener(null) runs to detach the Java listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnTimeSetListener, IOnTimeSetListenerImplementor>(
					ref weak_implementor_SetOnTimeSetListener,
					IOnTimeSetListenerImplementor.__IsEmpty,
					__v => SetOnTimeSetListener (null),
					__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Held as a WeakReference, so this field alone does not keep the implementor alive.
		/// </summary>
		WeakReference weak_implementor_SetOnTimeSetListener;

		/// <summary>
		/// Passes this dialog as sender, so TimeSet handlers receive the dialog object.
		/// </summary>
		IOnTimeSetListenerImplementor __CreateIOnTimeSetListenerImplementor ()
		{
			return new IOnTimeSetListenerImplementor (this);
		}

		/// <summary>
		/// Replaces the Java-side listener with `callback`; null is sent as a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("setOnTimeSetListener", "(Lcom/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener;)V", "")]
		public unsafe void SetOnTimeSetListener (global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog.IOnTimeSetListener callback)
		{
			const string __id = "setOnTimeSetListener.(Lcom/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener;)V";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Java builder for the dialog; it is abstract, and BuilderInvoker wraps instances of it
		/// that come from Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$Builder", DoNotGenerateAcw=true)]
		protected internal abstract class Builder : global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder {
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$Builder", typeof (Builder));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			/// <summary>
			/// Wraps an existing Java builder reference.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Same creation sequence as the dialog's default constructor, but passes the listener
			/// handle to the Java constructor.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lcom/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener;)V", "")]
			protected unsafe Builder (global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog.IOnTimeSetListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener;)V", this, __args);
			}

			/// <summary>
			/// Adds the 24-hour flag as a JNI boolean, matching the `Z` in the constructor
			/// signature.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lcom/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener;Z)V", "")]
			protected unsafe Builder (global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog.IOnTimeSetListener listener, bool is24HourMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (is24HourMode);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener;Z)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener;Z)V", this, __args);
			}

			/// <summary>
			/// Reads and writes the Java field through JNI on every access; nothing is cached on
			/// the managed side.
			/// </summary>
			[global::Android.Runtime.Register ("mIs24HourMode")]
			protected bool MIs24HourMode {
				get {
					const string __id = "mIs24HourMode.Z";
					return _members.InstanceFields.GetBooleanValue (__id, this);
				}
				set {
					const string __id = "mIs24HourMode.Z";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// Each get returns a managed view of the Java field's current listener object.
			/// </summary>
			[global::Android.Runtime.Register ("mListener")]
			protected global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog.IOnTimeSetListener MListener {
				get {
					const string __id = "mListener.Lcom/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener;";
					// TransferLocalRef hands the local reference from GetObjectValue to the
					// wrapper, so it is not left open.
					return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog.IOnTimeSetListener> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "mListener.Lcom/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener;";
					// A temporary local JNI reference carries the value into the field.
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						// Runs in finally, so the temporary reference is freed even if SetValue
						// throws.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Sealed and nonvirtual, so this always reaches the Java super_build and cannot be
			/// redirected by a managed subclass.
			/// </summary>
			[global::Android.Runtime.Register ("super_build", "(Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog;)V", "")]
			protected sealed override unsafe void Super_build (global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog dialog)
			{
				const string __id = "super_build.(Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog;)V";
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((dialog == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dialog).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Concrete type used when Java returns a Builder whose real class has no managed binding.
		/// </summary>
		[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$Builder", DoNotGenerateAcw=true)]
		internal class BuilderInvoker : global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog.Builder {
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$Builder", typeof (BuilderInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public BuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Calls the abstract Java build on the wrapped object and returns the result as the
			/// base dialog type.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog;", "GetBuildHandler")]
			public override unsafe global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog Build ()
			{
				const string __id = "build.()Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned local reference is handed to the wrapper, so the caller gets a
				// managed object and no open reference.
				return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time']/interface[@name='BottomSheetTimePickerDialog.OnTimeSetListener']"
		[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener", "", "BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog/IOnTimeSetListenerInvoker")]
		public interface IOnTimeSetListener : global::Android.Runtime.IJavaObject {
			/// <summary>
			/// p1 and p2 are the two ints of the Java onTimeSet, in the order Java passes them.
			/// </summary>
			[global::Android.Runtime.Register ("onTimeSet", "(Landroid/view/ViewGroup;II)V", "GetOnTimeSet_Landroid_view_ViewGroup_IIHandler:BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog/IOnTimeSetListenerInvoker, BottomSheetPickers")]
			void OnTimeSet (global::Android.Views.ViewGroup p0, int p1, int p2);
		}

		/// <summary>
		/// Immutable carrier for the three onTimeSet arguments; P0, P1 and P2 keep the positions of
		/// the Java call.
		/// </summary>
		public class TimeSetEventArgs : global::System.EventArgs {
			public TimeSetEventArgs (global::Android.Views.ViewGroup p0, int p1, int p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			global::Android.Views.ViewGroup p0;
			public global::Android.Views.ViewGroup P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}

			int p2;
			public int P2 {
				get { return p2; }
			}
		}

		/// <summary>
		/// Managed object that Java sees as an OnTimeSetListener; it turns each Java onTimeSet call
		/// into one raise of Handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog_OnTimeSetListenerImplementor")]
		internal sealed class IOnTimeSetListenerImplementor : global::Java.Lang.Object, IOnTimeSetListener {
			object sender;

			public IOnTimeSetListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog_OnTimeSetListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// Kept as the sender for every raised event.
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate that the TimeSet event adds to and removes from.
			/// </summary>
			public global::System.EventHandler<global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog.TimeSetEventArgs> Handler;

			public void OnTimeSet (global::Android.Views.ViewGroup p0, int p1, int p2)
			{
				// Reading Handler once into a local means a handler removed on another thread
				// between the check and the call cannot cause a null invoke.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog.TimeSetEventArgs (p0, p1, p2));
			}

			/// <summary>
			/// Used by the event's remove accessor to decide when the Java listener can be cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnTimeSetListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Wraps a Java object that implements OnTimeSetListener, so managed code can call it
		/// through the interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener", DoNotGenerateAcw=true)]
		internal class IOnTimeSetListenerInvoker : global::Java.Lang.Object, global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog.IOnTimeSetListener {
			/// <summary>
			/// Bound to the interface class; Validate checks handles against that class.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener", typeof (IOnTimeSetListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the object's own runtime class, stored in class_ref by the constructor, not
			/// the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class; released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog.IOnTimeSetListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog.IOnTimeSetListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose object does not implement the listener interface, throwing
			/// InvalidCastException with the actual class name.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ixlevik.bottomsheetpickers.time.BottomSheetTimePickerDialog.OnTimeSetListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference before base cleanup; zeroing it keeps a second
			/// Dispose from deleting it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs before the base constructor, so an incompatible handle is never
			/// wrapped.
			/// </summary>
			public IOnTimeSetListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; it is promoted to a global one so it
				// stays valid after this call, then the local copy is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate, created once and shared by all instances, that Java uses to call
			/// n_OnTimeSet_Landroid_view_ViewGroup_II.
			/// </summary>
			static Delegate cb_onTimeSet_Landroid_view_ViewGroup_II;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface's Register attribute; it builds the JNI-callable wrapper on
			/// first request and reuses it afterward.
			/// </summary>
			static Delegate GetOnTimeSet_Landroid_view_ViewGroup_IIHandler ()
			{
				if (cb_onTimeSet_Landroid_view_ViewGroup_II == null)
					cb_onTimeSet_Landroid_view_ViewGroup_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnTimeSet_Landroid_view_ViewGroup_II);
				return cb_onTimeSet_Landroid_view_ViewGroup_II;
			}

			/// <summary>
			/// Java-to-managed trampoline: it looks up the managed peers for the receiver and the
			/// view group, then calls the interface method.
			/// </summary>
			static void n_OnTimeSet_Landroid_view_ViewGroup_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				// DoNotTransfer leaves both references owned by the calling Java frame.
				global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog.IOnTimeSetListener __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog.IOnTimeSetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnTimeSet (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance after the first call; it is looked up against the
			/// concrete class in class_ref.
			/// </summary>
			IntPtr id_onTimeSet_Landroid_view_ViewGroup_II;
			public unsafe void OnTimeSet (global::Android.Views.ViewGroup p0, int p1, int p2)
			{
				// The lookup happens only on the first call, because a zero value means it has not
				// been fetched yet.
				if (id_onTimeSet_Landroid_view_ViewGroup_II == IntPtr.Zero)
					id_onTimeSet_Landroid_view_ViewGroup_II = JNIEnv.GetMethodID (class_ref, "onTimeSet", "(Landroid/view/ViewGroup;II)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_onTimeSet_Landroid_view_ViewGroup_II, __args);
			}

		}
	}

	/// <summary>
	/// Concrete wrapper for Java dialog objects whose class has no managed binding; only the
	/// abstract ContentLayout needs an implementation here.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog", DoNotGenerateAcw=true)]
	internal class BottomSheetTimePickerDialogInvoker : BottomSheetTimePickerDialog {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog", typeof (BottomSheetTimePickerDialogInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public BottomSheetTimePickerDialogInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Asks the Java object for its layout value through an abstract-method JNI call and
		/// returns the int unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("contentLayout", "()I", "GetContentLayoutHandler")]
		protected override unsafe int ContentLayout ()
		{
			const string __id = "contentLayout.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}
	}
}
