/*
 * Exposes a Java image view and its nested animation and listener types to C# by forwarding calls
 * across JNI through one static JniPeerMembers table per type. A call from C# fills a stack array
 * of JniArgumentValue, names the Java method by a "name.signature" id, invokes it, and wraps any
 * returned Java reference in a managed peer. A call from Java into an overridable member arrives
 * through a static n_ callback, reached through the cached delegate named in that member's
 * Register attribute, which finds the managed peer and runs the C# virtual. An animation is made
 * by calling AnimateCenter, AnimateScale or AnimateScaleAndCenter, chaining With* calls on the
 * returned AnimationBuilder, and ending with Start.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SImagePicker.Xamarin.Widgets.SubsamplingViews {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']"
	[global::Android.Runtime.RegisterAttribute ("com/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView", DoNotGenerateAcw=true)]
	public class SubsamplingScaleImageView : global::Android.Views.View {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView.AnimationBuilder']"
		[global::Android.Runtime.RegisterAttribute ("com/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$AnimationBuilder", DoNotGenerateAcw=true)]
		public sealed class AnimationBuilder : global::Java.Lang.Object {
			/// <summary>
			/// Handle of the Java class reference held by _members for the nested builder class;
			/// the new modifier hides the inherited static of the same name, so code reaching
			/// class_ref through this type gets the builder's Java class and not an outer one.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the one shared static table, so the base Java.Lang.Object machinery resolves
			/// method ids against the builder's Java class. Static field initialization runs before
			/// the first access to _members, so the table exists before any instance member uses
			/// it.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Tells the base binding which Java class marks this binding's level in the class
			/// hierarchy; here it is the fixed builder class taken from _members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed counterpart of ThresholdClass: the managed type that _members was created
			/// for, which is AnimationBuilder itself.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so user code cannot new a builder; every instance wraps a Java handle that
			/// already exists, handed out by AnimateCenter, AnimateScale, AnimateScaleAndCenter or
			/// a With* call. transfer says whether this wrapper takes over the passed reference.
			/// </summary>
			internal AnimationBuilder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView.AnimationBuilder']/method[@name='start' and count(parameter)=0]"
			[global::Android.Runtime.Register ("start", "()V", "")]
			public unsafe void Start ()
			{
				// Lookup key for _members: the Java method name, a dot, then its JNI signature,
				// here no arguments and a void result. The resolved method id is cached by
				// _members, so later calls skip the lookup.
				const string __id = "start.()V";
				try {
					// A null argument pointer matches the empty signature. The Abstract variant
					// always dispatches through the Java object's own class, like an ordinary
					// virtual call.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView.AnimationBuilder']/method[@name='withDuration' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("withDuration", "(J)Lcom/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$AnimationBuilder;", "")]
			public unsafe global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.AnimationBuilder WithDuration (long duration)
			{
				// Signature (J) is one Java long; the result is the builder class again, which is
				// what lets WithDuration, WithEasing, WithInterruptible and
				// WithOnAnimationEventListener be chained before Start.
				const string __id = "withDuration.(J)Lcom/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$AnimationBuilder;";
				// stackalloc keeps the one-slot argument array on the stack for this call only,
				// which is why the method is marked unsafe; nothing is allocated on the heap for
				// arguments.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A C# long maps directly to a Java long; WithDuration(500) sends 500 unchanged,
				// with no unit conversion or range check on this side.
				__args [0] = new global::Java.Interop.JniArgumentValue (duration);
				try {
					// The Java result arrives as a local reference; GetObject with
					// TransferLocalRef takes it over and releases the local slot, and a null Java
					// result gives a null builder here, which would make a chained call throw.
					return global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.AnimationBuilder>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView.AnimationBuilder']/method[@name='withEasing' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("withEasing", "(I)Lcom/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$AnimationBuilder;", "")]
			public unsafe global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.AnimationBuilder WithEasing (int easing)
			{
				// (I) is one Java int. Ints such as EaseOutQuad (1) and EaseInOutQuad (2) fit this
				// parameter, but any int is forwarded as is; nothing here checks it against those
				// constants.
				const string __id = "withEasing.(I)Lcom/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$AnimationBuilder;";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The int is packed into the single argument slot without conversion.
				__args [0] = new global::Java.Interop.JniArgumentValue (easing);
				try {
					return global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.AnimationBuilder>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView.AnimationBuilder']/method[@name='withInterruptible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("withInterruptible", "(Z)Lcom/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$AnimationBuilder;", "")]
			public unsafe global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.AnimationBuilder WithInterruptible (bool interruptible)
			{
				// (Z) is one Java boolean; the returned builder is wrapped the same way as in
				// WithDuration.
				const string __id = "withInterruptible.(Z)Lcom/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$AnimationBuilder;";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A C# bool becomes JNI true or false.
				__args [0] = new global::Java.Interop.JniArgumentValue (interruptible);
				try {
					return global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.AnimationBuilder>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView.AnimationBuilder']/method[@name='withOnAnimationEventListener' and count(parameter)=1 and parameter[1][@type='SubsamplingScaleImageView.OnAnimationEventListener']]"
			[global::Android.Runtime.Register ("withOnAnimationEventListener", "(Lcom/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$OnAnimationEventListener;)Lcom/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$AnimationBuilder;", "")]
			public unsafe global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.AnimationBuilder WithOnAnimationEventListener (global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.IOnAnimationEventListener listener)
			{
				// The parameter type is the nested listener interface, written with $ as the JNI
				// separator between the outer Java class and its nested type.
				const string __id = "withOnAnimationEventListener.(Lcom/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$OnAnimationEventListener;)Lcom/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$AnimationBuilder;";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object to read its Handle, so it must be
				// Java-backed, for example a DefaultOnAnimationEventListener, an invoker or an
				// implementor; a type that only implements the interface throws
				// InvalidCastException here. Null becomes Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				try {
					// The builder Java returns is wrapped in a managed peer that takes over its
					// local reference, as in the other With* methods.
					return global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.AnimationBuilder>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Binds the JNI name of the nested builder class to the managed type; every member
			/// lookup in the builder and its class_ref handle go through this single static
			/// instance.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$AnimationBuilder", typeof (global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.AnimationBuilder));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView.DefaultOnAnimationEventListener']"
		[global::Android.Runtime.RegisterAttribute ("com/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$DefaultOnAnimationEventListener", DoNotGenerateAcw=true)]
		public class DefaultOnAnimationEventListener : global::Java.Lang.Object, global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.IOnAnimationEventListener {
			/// <summary>
			/// Class handle for the nested default listener class, read from its own _members table
			/// and hiding the inherited static of the same name.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base object machinery at the default listener's table, so its virtual
			/// calls are resolved against that Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Fixed Java class marking where this binding's level ends; managed subclasses compare
			/// against it when choosing how to dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered with _members, i.e. DefaultOnAnimationEventListener; a
			/// managed subclass has a different GetType(), which is how the dispatch below tells
			/// them apart.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java listener that already exists instead of creating one; the runtime needs
			/// this constructor when it makes a managed peer for an existing handle, including for
			/// managed subclasses.
			/// </summary>
			protected DefaultOnAnimationEventListener (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView.DefaultOnAnimationEventListener']/constructor[@name='SubsamplingScaleImageView.DefaultOnAnimationEventListener' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe DefaultOnAnimationEventListener () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means this object is already bound to a Java instance, which
				// happens when Java itself constructs a managed subclass and attaches the peer
				// before this body runs; creating a second Java object is then skipped.
				if (Handle != IntPtr.Zero)
					return;

					// JNI signature of the Java no-argument constructor.
					const string __id = "()V";
				try {
					// Passing GetType() and not the declared type means a managed subclass gets a
					// Java object of its own registered Java class, so its overrides are reachable
					// from Java; null means no constructor arguments.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
					// Adopts the new reference as this peer's handle; TransferLocalRef makes the
					// peer own it and release the local reference.
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					// Completes construction of the object started above; it must follow SetHandle
					// because it works through this peer's handle.
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for the Java-to-C# onComplete bridge; it is static so one delegate
			/// serves all instances and stays reachable while native code holds a pointer to it.
			/// </summary>
			static Delegate cb_onComplete;
#pragma warning restore 0169

			/// <summary>
			/// Named by the Register attribute on OnComplete; the runtime calls it when wiring a
			/// managed subclass's Java methods, and the null check creates the wrapped delegate
			/// only on first use.
			/// </summary>
			static Delegate GetOnCompleteHandler ()
			{
				// JNINativeWrapper.CreateDelegate wraps n_OnComplete so it can be called from
				// native code; the Action cast fixes the shape: JNI environment pointer and Java
				// object pointer, no result.
				if (cb_onComplete == null)
					cb_onComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnComplete);
				return cb_onComplete;
			}

			/// <summary>
			/// Entry point from Java. native__this is a reference owned by the JNI call frame, so
			/// the managed peer is found with DoNotTransfer and the reference is left for Java to
			/// release.
			/// </summary>
			static void n_OnComplete (IntPtr jnienv, IntPtr native__this)
			{
				global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.DefaultOnAnimationEventListener __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.DefaultOnAnimationEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the C# virtual, so a managed override of OnComplete is what runs when Java
				// calls onComplete on that object.
				__this.OnComplete ();
			}

			/// <summary>
			/// The third Register argument links this virtual to GetOnCompleteHandler; without it a
			/// C# override would not be visible to Java.
			/// </summary>
			[global::Android.Runtime.Register ("onComplete", "()V", "GetOnCompleteHandler")]
			public virtual unsafe void OnComplete ()
			{
				// Key for the Java onComplete method: no arguments, void result.
				const string __id = "onComplete.()V";
				try {
					// When this object's type is exactly DefaultOnAnimationEventListener the call
					// goes through Java's virtual dispatch; for a managed subclass it calls the
					// Java implementation non-virtually, so base.OnComplete() inside an override
					// does not loop back into that override through n_OnComplete.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for the onInterruptedByNewAnim bridge, kept static so it is created
			/// once and stays alive.
			/// </summary>
			static Delegate cb_onInterruptedByNewAnim;
#pragma warning restore 0169

			/// <summary>
			/// Handler getter named in the Register attribute of OnInterruptedByNewAnim; builds the
			/// wrapped delegate lazily on first request.
			/// </summary>
			static Delegate GetOnInterruptedByNewAnimHandler ()
			{
				if (cb_onInterruptedByNewAnim == null)
					cb_onInterruptedByNewAnim = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInterruptedByNewAnim);
				return cb_onInterruptedByNewAnim;
			}

			/// <summary>
			/// Java calls this for onInterruptedByNewAnim; the peer lookup leaves the frame-owned
			/// reference untouched.
			/// </summary>
			static void n_OnInterruptedByNewAnim (IntPtr jnienv, IntPtr native__this)
			{
				global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.DefaultOnAnimationEventListener __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.DefaultOnAnimationEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the C# virtual, so a managed override receives the Java call.
				__this.OnInterruptedByNewAnim ();
			}

			/// <summary>
			/// Registration tying the Java onInterruptedByNewAnim method to its handler getter.
			/// </summary>
			[global::Android.Runtime.Register ("onInterruptedByNewAnim", "()V", "GetOnInterruptedByNewAnimHandler")]
			public virtual unsafe void OnInterruptedByNewAnim ()
			{
				const string __id = "onInterruptedByNewAnim.()V";
				try {
					// Same dispatch rule as OnComplete: virtual for this exact class, non-virtual
					// into Java for a managed subclass calling base.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for the onInterruptedByUser bridge.
			/// </summary>
			static Delegate cb_onInterruptedByUser;
#pragma warning restore 0169

			/// <summary>
			/// Handler getter named in the Register attribute of OnInterruptedByUser; the delegate
			/// is created only once.
			/// </summary>
			static Delegate GetOnInterruptedByUserHandler ()
			{
				if (cb_onInterruptedByUser == null)
					cb_onInterruptedByUser = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInterruptedByUser);
				return cb_onInterruptedByUser;
			}

			/// <summary>
			/// Entry from Java for onInterruptedByUser; it looks up the managed peer without taking
			/// ownership of native__this.
			/// </summary>
			static void n_OnInterruptedByUser (IntPtr jnienv, IntPtr native__this)
			{
				global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.DefaultOnAnimationEventListener __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.DefaultOnAnimationEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Runs the C# virtual, so an override of OnInterruptedByUser handles the Java
				// call.
				__this.OnInterruptedByUser ();
			}

			/// <summary>
			/// Registration linking the Java method onInterruptedByUser to
			/// GetOnInterruptedByUserHandler.
			/// </summary>
			[global::Android.Runtime.Register ("onInterruptedByUser", "()V", "GetOnInterruptedByUserHandler")]
			public virtual unsafe void OnInterruptedByUser ()
			{
				const string __id = "onInterruptedByUser.()V";
				try {
					// Calls the Java method with the same virtual versus non-virtual choice as the
					// other two callbacks.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Table for the nested default listener class; its handle and managed type back the
			/// class_ref, ThresholdClass and ThresholdType members above.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$DefaultOnAnimationEventListener", typeof (global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.DefaultOnAnimationEventListener));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/interface[@name='SubsamplingScaleImageView.OnAnimationEventListener']"
		[Register ("com/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$OnAnimationEventListener", "", "SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView/IOnAnimationEventListenerInvoker")]
		public interface IOnAnimationEventListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/interface[@name='SubsamplingScaleImageView.OnAnimationEventListener']/method[@name='onComplete' and count(parameter)=0]"
			[Register ("onComplete", "()V", "GetOnCompleteHandler:SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView/IOnAnimationEventListenerInvoker, SImagePicker")]
			void OnComplete ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/interface[@name='SubsamplingScaleImageView.OnAnimationEventListener']/method[@name='onInterruptedByNewAnim' and count(parameter)=0]"
			[Register ("onInterruptedByNewAnim", "()V", "GetOnInterruptedByNewAnimHandler:SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView/IOnAnimationEventListenerInvoker, SImagePicker")]
			void OnInterruptedByNewAnim ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/interface[@name='SubsamplingScaleImageView.OnAnimationEventListener']/method[@name='onInterruptedByUser' and count(parameter)=0]"
			[Register ("onInterruptedByUser", "()V", "GetOnInterruptedByUserHandler:SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView/IOnAnimationEventListenerInvoker, SImagePicker")]
			void OnInterruptedByUser ();

		}

		/// <summary>
		/// Invoker for Java objects that are known only as implementing the listener interface,
		/// such as one passed from Java to C#; DoNotGenerateAcw means no new Java class stands for
		/// it, and the interface's Register attribute names this type as the wrapper to use.
		/// </summary>
		[global::Android.Runtime.Register ("com/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$OnAnimationEventListener", DoNotGenerateAcw=true)]
		internal class IOnAnimationEventListenerInvoker : global::Java.Lang.Object, IOnAnimationEventListener {

			/// <summary>
			/// Handle of the interface's Java class; it is used by Validate to check that a handle
			/// really implements the interface.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Supplies the interface's table to the base machinery.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the other types here, the threshold is the wrapped object's own concrete Java
			/// class, held in the class_ref field, not a fixed class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type registered for the interface table, i.e. this invoker type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, taken in the
			/// constructor and deleted in Dispose; method ids are looked up on it, so they match
			/// the object's actual class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the base static GetObject and returns the result of the generic lookup typed
			/// as the interface, which may be an existing peer for the handle or a new wrapper.
			/// </summary>
			public static new IOnAnimationEventListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnAnimationEventListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a handle of the wrong kind
			/// never becomes a wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// IsInstanceOf checks the handle against the interface class; on failure the
				// message names the object's actual Java class and the interface it was expected
				// to implement.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.imnjh.imagepicker.widget.subsamplingview.SubsamplingScaleImageView.OnAnimationEventListener"));
				// The handle is returned unchanged so the call can sit inside the base-constructor
				// argument list.
				return handle;
			}

			/// <summary>
			/// Releases the per-instance class reference before the base releases the object's own
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check, together with the reset below, makes a second Dispose call skip
				// the delete instead of freeing the same reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// Called last, after the class reference is gone, so the base can finish releasing
				// the wrapped object.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs while the base-constructor arguments are evaluated, so an invalid
			/// handle throws InvalidCastException before any of this body runs.
			/// </summary>
			public IOnAnimationEventListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Promoted to a global reference so it stays valid across calls and threads for
				// the life of this wrapper.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local is no longer needed once the global exists; deleting it keeps the
				// local reference table from filling up.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static bridge delegate for onComplete; id_onComplete, below it, caches the JNI
			/// method id per instance and stays zero until the first call.
			/// </summary>
			static Delegate cb_onComplete;
			IntPtr id_onComplete;

			/// <summary>
			/// Handler getter named by the interface's Register attribute; creates the wrapped
			/// delegate once.
			/// </summary>
			static Delegate GetOnCompleteHandler ()
			{
				if (cb_onComplete == null)
					cb_onComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnComplete);
				return cb_onComplete;
			}

			/// <summary>
			/// Entry from Java; it resolves the peer as the interface type, so whatever managed
			/// class implements the interface gets the call.
			/// </summary>
			static void n_OnComplete (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<IOnAnimationEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnComplete ();
			}

			/// <summary>
			/// Calls onComplete on the wrapped Java object.
			/// </summary>
			public void OnComplete ()
			{
				// The method id is fetched from class_ref on first use only; later calls reuse it.
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				// Direct JNI call with no arguments on this wrapper's handle.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onComplete);
			}

			/// <summary>
			/// Bridge delegate for onInterruptedByNewAnim, plus a lazily filled per-instance method
			/// id below it.
			/// </summary>
			static Delegate cb_onInterruptedByNewAnim;
			IntPtr id_onInterruptedByNewAnim;

			/// <summary>
			/// Creates the onInterruptedByNewAnim delegate on first request and reuses it
			/// afterwards.
			/// </summary>
			static Delegate GetOnInterruptedByNewAnimHandler ()
			{
				if (cb_onInterruptedByNewAnim == null)
					cb_onInterruptedByNewAnim = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInterruptedByNewAnim);
				return cb_onInterruptedByNewAnim;
			}

			/// <summary>
			/// Finds the managed implementation of the interface for the Java object and calls its
			/// OnInterruptedByNewAnim.
			/// </summary>
			static void n_OnInterruptedByNewAnim (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<IOnAnimationEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnInterruptedByNewAnim ();
			}

			/// <summary>
			/// Forwards to the Java object, looking the method id up on first use.
			/// </summary>
			public void OnInterruptedByNewAnim ()
			{
				// Zero means the id has not been looked up yet for this instance.
				if (id_onInterruptedByNewAnim == IntPtr.Zero)
					id_onInterruptedByNewAnim = JNIEnv.GetMethodID (class_ref, "onInterruptedByNewAnim", "()V");
				// Invokes onInterruptedByNewAnim on the wrapped handle with no arguments.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInterruptedByNewAnim);
			}

			/// <summary>
			/// Bridge delegate for onInterruptedByUser and its per-instance method id cache.
			/// </summary>
			static Delegate cb_onInterruptedByUser;
			IntPtr id_onInterruptedByUser;

			/// <summary>
			/// Lazily creates and caches the onInterruptedByUser delegate.
			/// </summary>
			static Delegate GetOnInterruptedByUserHandler ()
			{
				if (cb_onInterruptedByUser == null)
					cb_onInterruptedByUser = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInterruptedByUser);
				return cb_onInterruptedByUser;
			}

			/// <summary>
			/// Routes a Java onInterruptedByUser call to the managed object behind native__this.
			/// </summary>
			static void n_OnInterruptedByUser (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<IOnAnimationEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnInterruptedByUser ();
			}

			/// <summary>
			/// Forwards to the Java object's onInterruptedByUser.
			/// </summary>
			public void OnInterruptedByUser ()
			{
				// First call on this instance resolves the id from the object's concrete class;
				// later calls skip the lookup.
				if (id_onInterruptedByUser == IntPtr.Zero)
					id_onInterruptedByUser = JNIEnv.GetMethodID (class_ref, "onInterruptedByUser", "()V");
				// Void JNI call on this wrapper's handle.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInterruptedByUser);
			}

			/// <summary>
			/// Plain JniPeerMembers for the interface's JNI name; it backs java_class_ref and the
			/// JniPeerMembers override.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$OnAnimationEventListener", typeof (IOnAnimationEventListenerInvoker));
		}

		/// <summary>
		/// Registered under a mono/ Java class name and without DoNotGenerateAcw, so a Java class
		/// of that name stands for this type and its interface calls reach the C# methods below; it
		/// adapts three EventHandler fields to the Java listener interface.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView_OnAnimationEventListenerImplementor")]
		internal sealed class IOnAnimationEventListenerImplementor : global::Java.Lang.Object, IOnAnimationEventListener {

			/// <summary>
			/// Object passed as the sender to every handler, fixed at construction.
			/// </summary>
			object sender;

			/// <summary>
			/// The base receives the handle that StartCreateInstance makes for the mono/ class's
			/// no-argument constructor, with TransferLocalRef so the peer owns it.
			/// </summary>
			public IOnAnimationEventListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView_OnAnimationEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Finishes the Java construction on the handle the base constructor stored; it
				// must come after the base constructor has set that handle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// Stored once; every later callback passes this same sender.
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// A public field, not an event, so callers assign or combine delegates directly; null
			/// means an onComplete call from Java does nothing.
			/// </summary>
			public EventHandler OnCompleteHandler;
#pragma warning restore 0649

			public void OnComplete ()
			{
				// Copying the field to a local before the null test keeps a handler cleared on
				// another thread between test and call from causing a NullReferenceException.
				var __h = OnCompleteHandler;
				// Each call passes the stored sender and a new EventArgs.
				if (__h != null)
					__h (sender, new EventArgs ());
			}

#pragma warning disable 0649
			/// <summary>
			/// Handler for onInterruptedByNewAnim; null means the Java call is ignored.
			/// </summary>
			public EventHandler OnInterruptedByNewAnimHandler;
#pragma warning restore 0649

			public void OnInterruptedByNewAnim ()
			{
				// Local copy taken for the same reason as in OnComplete.
				var __h = OnInterruptedByNewAnimHandler;
				// Only invoked when a handler is present; a new EventArgs carries no data.
				if (__h != null)
					__h (sender, new EventArgs ());
			}

#pragma warning disable 0649
			/// <summary>
			/// Handler for onInterruptedByUser; null leaves the Java call with no effect.
			/// </summary>
			public EventHandler OnInterruptedByUserHandler;
#pragma warning restore 0649

			public void OnInterruptedByUser ()
			{
				// Snapshot of the field, then a null test, as in the other two callbacks.
				var __h = OnInterruptedByUserHandler;
				// Raises the handler with the stored sender.
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// True only when all three handler fields are null, for example once every handler has
			/// been removed; a null value throws NullReferenceException when the first field is
			/// read.
			/// </summary>
			internal static bool __IsEmpty (IOnAnimationEventListenerImplementor value)
			{
				// The && chain stops at the first non-null handler.
				return
					value.OnCompleteHandler == null &&
					value.OnInterruptedByNewAnimHandler == null &&
					value.OnInterruptedByUserHandler == null;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/field[@name='EASE_IN_OUT_QUAD']"
		[global::Android.Runtime.Register ("EASE_IN_OUT_QUAD")]
		public const int EaseInOutQuad = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/field[@name='EASE_OUT_QUAD']"
		[global::Android.Runtime.Register ("EASE_OUT_QUAD")]
		public const int EaseOutQuad = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/field[@name='ORIENTATION_0']"
		[global::Android.Runtime.Register ("ORIENTATION_0")]
		public const int Orientation0 = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/field[@name='ORIENTATION_180']"
		[global::Android.Runtime.Register ("ORIENTATION_180")]
		public const int Orientation180 = (int) 180;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/field[@name='ORIENTATION_270']"
		[global::Android.Runtime.Register ("ORIENTATION_270")]
		public const int Orientation270 = (int) 270;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/field[@name='ORIENTATION_90']"
		[global::Android.Runtime.Register ("ORIENTATION_90")]
		public const int Orientation90 = (int) 90;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/field[@name='ORIENTATION_USE_EXIF']"
		[global::Android.Runtime.Register ("ORIENTATION_USE_EXIF")]
		public const int OrientationUseExif = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/field[@name='PAN_LIMIT_CENTER']"
		[global::Android.Runtime.Register ("PAN_LIMIT_CENTER")]
		public const int PanLimitCenter = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/field[@name='PAN_LIMIT_INSIDE']"
		[global::Android.Runtime.Register ("PAN_LIMIT_INSIDE")]
		public const int PanLimitInside = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/field[@name='PAN_LIMIT_OUTSIDE']"
		[global::Android.Runtime.Register ("PAN_LIMIT_OUTSIDE")]
		public const int PanLimitOutside = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/field[@name='SCALE_TYPE_CENTER_CROP']"
		[global::Android.Runtime.Register ("SCALE_TYPE_CENTER_CROP")]
		public const int ScaleTypeCenterCrop = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/field[@name='SCALE_TYPE_CENTER_INSIDE']"
		[global::Android.Runtime.Register ("SCALE_TYPE_CENTER_INSIDE")]
		public const int ScaleTypeCenterInside = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/field[@name='SCALE_TYPE_CUSTOM']"
		[global::Android.Runtime.Register ("SCALE_TYPE_CUSTOM")]
		public const int ScaleTypeCustom = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/field[@name='TILE_SIZE_AUTO']"
		[global::Android.Runtime.Register ("TILE_SIZE_AUTO")]
		public static int TileSizeAuto {
			get {
				// Each read is a JNI call; nothing is cached on the C# side.
				return _members.StaticFields.GetInt32Value ("TILE_SIZE_AUTO.I");
			}
			// Writes the Java static field, so the new value applies to the Java class as a whole
			// for every user in the process, not to one view.
			set {
				// The int is stored as is, with no check.
				_members.StaticFields.SetValue ("TILE_SIZE_AUTO.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/field[@name='ZOOM_FOCUS_CENTER']"
		[global::Android.Runtime.Register ("ZOOM_FOCUS_CENTER")]
		public const int ZoomFocusCenter = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/field[@name='ZOOM_FOCUS_CENTER_IMMEDIATE']"
		[global::Android.Runtime.Register ("ZOOM_FOCUS_CENTER_IMMEDIATE")]
		public const int ZoomFocusCenterImmediate = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/field[@name='ZOOM_FOCUS_FIXED']"
		[global::Android.Runtime.Register ("ZOOM_FOCUS_FIXED")]
		public const int ZoomFocusFixed = (int) 1;

		/// <summary>
		/// Table for the outer view class; every property, method and constructor below resolves
		/// its Java member through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView", typeof (global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView));

		/// <summary>
		/// Class handle of the view's Java class, hiding the inherited static of the same name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base View binding resolve members against this class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Fixed Java class marking this binding's level; managed subclasses of the view differ
		/// from it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type of the table, used with ThresholdClass in deciding how calls are dispatched
		/// for subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java view that already exists, for example one the runtime must give a managed
		/// peer; it creates no Java object.
		/// </summary>
		protected SubsamplingScaleImageView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/constructor[@name='SubsamplingScaleImageView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SubsamplingScaleImageView (global::Android.Content.Context context) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Already bound, as when Java constructs a managed subclass and attaches the peer
			// first; no second Java view is made.
			if (Handle != IntPtr.Zero)
				return;

				// JNI signature of the one-argument constructor taking an Android Context.
				const string __id = "(Landroid/content/Context;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null context is passed as Java null; what the Java constructor does with it is
			// decided on the Java side.
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// GetType() lets a managed subclass get a Java object of its own registered class, so
			// overrides such as OnReady are reachable from Java.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// Takes over the new reference as this view's handle.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction on the handle just stored, with the same arguments as the
			// start step.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/constructor[@name='SubsamplingScaleImageView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe SubsamplingScaleImageView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attr) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

				// Context plus AttributeSet signature; this is the constructor shape Android
				// layout inflation calls.
				const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A null attr is passed as Java null to the same two-argument Java constructor; it
			// does not switch to the one-argument constructor.
			__args [1] = new global::Java.Interop.JniArgumentValue ((attr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attr).Handle);
			// Subclass-aware start of creation, as in the one-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The peer takes ownership of the returned reference.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Finishes the Java constructor call using the two stacked arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Read-only; each read crosses JNI to getAppliedOrientation, so a loop should read it once
		/// into a local.
		/// </summary>
		public unsafe int AppliedOrientation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='getAppliedOrientation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAppliedOrientation", "()I", "GetGetAppliedOrientationHandler")]
			get {
				const string __id = "getAppliedOrientation.()I";
				try {
					// Nonvirtual calls this Java class's method directly, so a Java subclass
					// override of the getter is not used.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Each read asks Java for the point and wraps the returned object; nothing is cached on
		/// this side.
		/// </summary>
		public unsafe global::Android.Graphics.PointF Center {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='getCenter' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCenter", "()Landroid/graphics/PointF;", "GetGetCenterHandler")]
			get {
				const string __id = "getCenter.()Landroid/graphics/PointF;";
				try {
					// The wrapper takes over the returned local reference; a null Java result
					// gives null here.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean read fresh from Java on every access.
		/// </summary>
		public unsafe bool IsImageLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='isImageLoaded' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isImageLoaded", "()Z", "GetIsImageLoadedHandler")]
			get {
				const string __id = "isImageLoaded.()Z";
				try {
					// Direct non-virtual call with no arguments.
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read fresh on each access, like IsImageLoaded.
		/// </summary>
		public unsafe bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='isReady' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				const string __id = "isReady.()Z";
				try {
					// Boolean result of the Java method, called non-virtually.
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter and setter map to getMaxScale and setMaxScale.
		/// </summary>
		public unsafe float MaxScale {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='getMaxScale' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaxScale", "()F", "GetGetMaxScaleHandler")]
			get {
				const string __id = "getMaxScale.()F";
				try {
					// This getter dispatches virtually, so a Java override of getMaxScale is
					// honored, while the setter below calls setMaxScale non-virtually.
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
			// Separate registration for the setter; (F)V is one Java float and no result.
			[global::Android.Runtime.Register ("setMaxScale", "(F)V", "GetSetMaxScale_FHandler")]
			set {
				const string __id = "setMaxScale.(F)V";
				try {
					 // One-slot stack array for the new value.
					 var __args = stackalloc JniArgumentValue [1];
					// The float goes across unchanged; no range check is made here, not even
					// against MinScale.
					__args [0] = new JniArgumentValue (value);
					// Non-virtual call to setMaxScale on this Java class.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Maps to getMinScale and setMinScale, both called non-virtually.
		/// </summary>
		public unsafe float MinScale {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='getMinScale' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMinScale", "()F", "GetGetMinScaleHandler")]
			get {
				const string __id = "getMinScale.()F";
				try {
					// Float read from Java on every access.
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
			// Setter registration: one float, void result.
			[global::Android.Runtime.Register ("setMinScale", "(F)V", "GetSetMinScale_FHandler")]
			set {
				const string __id = "setMinScale.(F)V";
				try {
					 var __args = stackalloc JniArgumentValue [1];
					// Value forwarded with no check on this side.
					__args [0] = new JniArgumentValue (value);
					// Non-virtual call to setMinScale.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Ints such as Orientation90 (90) or OrientationUseExif (-1) fit this property; the getter
		/// and setter just pass ints.
		/// </summary>
		public unsafe int Orientation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='getOrientation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOrientation", "()I", "GetGetOrientationHandler")]
			get {
				const string __id = "getOrientation.()I";
				try {
					// Non-virtual int getter.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			// Setter takes a Java int, (I)V.
			[global::Android.Runtime.Register ("setOrientation", "(I)V", "GetSetOrientation_IHandler")]
			set {
				const string __id = "setOrientation.(I)V";
				try {
					 var __args = stackalloc JniArgumentValue [1];
					// Any int is forwarded as is; nothing here limits it to the Orientation
					// constants.
					__args [0] = new JniArgumentValue (value);
					// Non-virtual call to setOrientation.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean pair mapped to isPanEnabled and setPanEnabled.
		/// </summary>
		public unsafe bool PanEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='isPanEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isPanEnabled", "()Z", "GetIsPanEnabledHandler")]
			get {
				const string __id = "isPanEnabled.()Z";
				try {
					// Read fresh on each access.
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setPanEnabled", "(Z)V", "GetSetPanEnabled_ZHandler")]
			set {
				const string __id = "setPanEnabled.(Z)V";
				try {
					 var __args = stackalloc JniArgumentValue [1];
					// bool packed as a JNI boolean.
					__args [0] = new JniArgumentValue (value);
					// Non-virtual call to setPanEnabled.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean pair mapped to isQuickScaleEnabled and setQuickScaleEnabled.
		/// </summary>
		public unsafe bool QuickScaleEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='isQuickScaleEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isQuickScaleEnabled", "()Z", "GetIsQuickScaleEnabledHandler")]
			get {
				const string __id = "isQuickScaleEnabled.()Z";
				try {
					// Non-virtual boolean getter.
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setQuickScaleEnabled", "(Z)V", "GetSetQuickScaleEnabled_ZHandler")]
			set {
				const string __id = "setQuickScaleEnabled.(Z)V";
				try {
					 var __args = stackalloc JniArgumentValue [1];
					// Value stored in the single argument slot.
					__args [0] = new JniArgumentValue (value);
					// Non-virtual call to setQuickScaleEnabled.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only int from getSHeight, fetched on every access.
		/// </summary>
		public unsafe int SHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='getSHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSHeight", "()I", "GetGetSHeightHandler")]
			get {
				const string __id = "getSHeight.()I";
				try {
					// Non-virtual call; no value is cached here.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only int from getSWidth, fetched on every access.
		/// </summary>
		public unsafe int SWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='getSWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSWidth", "()I", "GetGetSWidthHandler")]
			get {
				const string __id = "getSWidth.()I";
				try {
					// Non-virtual call, like SHeight.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only float from getScale; there is no setter, so changes go through
		/// SetScaleAndCenter or the animation methods.
		/// </summary>
		public unsafe float Scale {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='getScale' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getScale", "()F", "GetGetScaleHandler")]
			get {
				const string __id = "getScale.()F";
				try {
					// Non-virtual float getter.
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only; each access wraps a state object returned by Java, which can be passed to the
		/// SetImage overloads that take an ImageViewState.
		/// </summary>
		public unsafe global::SImagePicker.Xamarin.Widgets.SubsamplingViews.ImageViewState State {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='getState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getState", "()Lcom/imnjh/imagepicker/widget/subsamplingview/ImageViewState;", "GetGetStateHandler")]
			get {
				const string __id = "getState.()Lcom/imnjh/imagepicker/widget/subsamplingview/ImageViewState;";
				try {
					// Takes over the returned local reference; a null Java result yields null.
					return global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.ImageViewState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean pair mapped to isZoomEnabled and setZoomEnabled.
		/// </summary>
		public unsafe bool ZoomEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='isZoomEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isZoomEnabled", "()Z", "GetIsZoomEnabledHandler")]
			get {
				const string __id = "isZoomEnabled.()Z";
				try {
					// Read from Java every time.
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setZoomEnabled", "(Z)V", "GetSetZoomEnabled_ZHandler")]
			set {
				const string __id = "setZoomEnabled.(Z)V";
				try {
					 var __args = stackalloc JniArgumentValue [1];
					// bool to JNI boolean.
					__args [0] = new JniArgumentValue (value);
					// Non-virtual call to setZoomEnabled.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached bridge delegate for Java calls to animateCenter on a managed subclass.
		/// </summary>
		static Delegate cb_animateCenter_Landroid_graphics_PointF_;
#pragma warning restore 0169

		/// <summary>
		/// Handler getter named in the Register attribute on AnimateCenter; creates the delegate
		/// once.
		/// </summary>
		static Delegate GetAnimateCenter_Landroid_graphics_PointF_Handler ()
		{
			// The Func shape is JNI environment, Java this, PointF handle, and a returned builder
			// handle.
			if (cb_animateCenter_Landroid_graphics_PointF_ == null)
				cb_animateCenter_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AnimateCenter_Landroid_graphics_PointF_);
			return cb_animateCenter_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Java-to-C# path: finds the view peer and the PointF peer, runs the C# virtual, and
		/// returns its builder to Java.
		/// </summary>
		static IntPtr n_AnimateCenter_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sCenter)
		{
			global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The point's reference belongs to the JNI frame, so it is wrapped with DoNotTransfer
			// and left for Java to free.
			global::Android.Graphics.PointF sCenter = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_sCenter, JniHandleOwnership.DoNotTransfer);
			global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.AnimationBuilder __ret = __this.AnimateCenter (sCenter);
			// ToLocalJniHandle gives Java a new local reference to the builder's Java object,
			// which Java then owns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='animateCenter' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("animateCenter", "(Landroid/graphics/PointF;)Lcom/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$AnimationBuilder;", "GetAnimateCenter_Landroid_graphics_PointF_Handler")]
		public virtual unsafe global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.AnimationBuilder AnimateCenter (global::Android.Graphics.PointF sCenter)
		{
			// Signature: one PointF argument, returning the nested builder class.
			const string __id = "animateCenter.(Landroid/graphics/PointF;)Lcom/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$AnimationBuilder;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null center is sent as Java null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((sCenter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sCenter).Handle);
			try {
				// Virtual invocation, so a managed override is reached and a base call from that
				// override goes to the Java implementation non-virtually; the returned builder
				// reference is taken over by the wrapper.
				return global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.AnimationBuilder>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached bridge delegate for animateScale.
		/// </summary>
		static Delegate cb_animateScale_F;
#pragma warning restore 0169

		/// <summary>
		/// Creates the animateScale delegate on first request.
		/// </summary>
		static Delegate GetAnimateScale_FHandler ()
		{
			// Shape: environment, this, float scale, returned builder handle.
			if (cb_animateScale_F == null)
				cb_animateScale_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_AnimateScale_F);
			return cb_animateScale_F;
		}

		/// <summary>
		/// Runs the C# AnimateScale for a Java call and hands the builder back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_AnimateScale_F (IntPtr jnienv, IntPtr native__this, float scale)
		{
			global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.AnimationBuilder __ret = __this.AnimateScale (scale);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='animateScale' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("animateScale", "(F)Lcom/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$AnimationBuilder;", "GetAnimateScale_FHandler")]
		public virtual unsafe global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.AnimationBuilder AnimateScale (float scale)
		{
			// (F) is one Java float; the result is the builder class.
			const string __id = "animateScale.(F)Lcom/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$AnimationBuilder;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Scale is forwarded unchanged.
			__args [0] = new global::Java.Interop.JniArgumentValue (scale);
			try {
				// Virtual call; the returned builder is wrapped with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.AnimationBuilder>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached bridge delegate for animateScaleAndCenter.
		/// </summary>
		static Delegate cb_animateScaleAndCenter_FLandroid_graphics_PointF_;
#pragma warning restore 0169

		/// <summary>
		/// Lazily builds the delegate named in the Register attribute.
		/// </summary>
		static Delegate GetAnimateScaleAndCenter_FLandroid_graphics_PointF_Handler ()
		{
			// Shape: environment, this, float scale, PointF handle, returned builder handle.
			if (cb_animateScaleAndCenter_FLandroid_graphics_PointF_ == null)
				cb_animateScaleAndCenter_FLandroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr, IntPtr>) n_AnimateScaleAndCenter_FLandroid_graphics_PointF_);
			return cb_animateScaleAndCenter_FLandroid_graphics_PointF_;
		}

		/// <summary>
		/// Wraps the point without taking ownership, then calls the C# virtual with both values.
		/// </summary>
		static IntPtr n_AnimateScaleAndCenter_FLandroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, float scale, IntPtr native_sCenter)
		{
			global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF sCenter = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_sCenter, JniHandleOwnership.DoNotTransfer);
			global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.AnimationBuilder __ret = __this.AnimateScaleAndCenter (scale, sCenter);
			// Returns the builder to Java as a reference Java owns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='animateScaleAndCenter' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("animateScaleAndCenter", "(FLandroid/graphics/PointF;)Lcom/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$AnimationBuilder;", "GetAnimateScaleAndCenter_FLandroid_graphics_PointF_Handler")]
		public virtual unsafe global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.AnimationBuilder AnimateScaleAndCenter (float scale, global::Android.Graphics.PointF sCenter)
		{
			// Signature (FLandroid/graphics/PointF;) means a float followed by a PointF, in that
			// order.
			const string __id = "animateScaleAndCenter.(FLandroid/graphics/PointF;)Lcom/imnjh/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$AnimationBuilder;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Slot order must match the signature: the float first.
			__args [0] = new global::Java.Interop.JniArgumentValue (scale);
			// The PointF handle second; null becomes Java null.
			__args [1] = new global::Java.Interop.JniArgumentValue ((sCenter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sCenter).Handle);
			try {
				// Virtual call; the builder result starts the With* chain.
				return global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView.AnimationBuilder>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached bridge delegate for onImageLoaded.
		/// </summary>
		static Delegate cb_onImageLoaded;
#pragma warning restore 0169

		/// <summary>
		/// Handler getter named on OnImageLoaded; the delegate is made once.
		/// </summary>
		static Delegate GetOnImageLoadedHandler ()
		{
			if (cb_onImageLoaded == null)
				cb_onImageLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnImageLoaded);
			return cb_onImageLoaded;
		}

		/// <summary>
		/// Java calls this on a managed subclass; it reaches the protected virtual through the
		/// peer.
		/// </summary>
		static void n_OnImageLoaded (IntPtr jnienv, IntPtr native__this)
		{
			global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the C# OnImageLoaded, so a subclass override receives the Java call.
			__this.OnImageLoaded ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='onImageLoaded' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onImageLoaded", "()V", "GetOnImageLoadedHandler")]
		protected virtual unsafe void OnImageLoaded ()
		{
			// No-argument void method id.
			const string __id = "onImageLoaded.()V";
			try {
				// For this exact class the call goes through Java's virtual dispatch; from a
				// managed subclass's base call it runs the Java implementation non-virtually.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached bridge delegate for onReady.
		/// </summary>
		static Delegate cb_onReady;
#pragma warning restore 0169

		/// <summary>
		/// Creates the onReady delegate once.
		/// </summary>
		static Delegate GetOnReadyHandler ()
		{
			if (cb_onReady == null)
				cb_onReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReady);
			return cb_onReady;
		}

		/// <summary>
		/// Routes a Java onReady call to the managed peer.
		/// </summary>
		static void n_OnReady (IntPtr jnienv, IntPtr native__this)
		{
			global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the protected virtual, so a subclass override of OnReady handles it.
			__this.OnReady ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='onReady' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onReady", "()V", "GetOnReadyHandler")]
		protected virtual unsafe void OnReady ()
		{
			const string __id = "onReady.()V";
			try {
				// Same virtual versus non-virtual rule as OnImageLoaded.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached bridge delegate for recycle.
		/// </summary>
		static Delegate cb_recycle;
#pragma warning restore 0169

		/// <summary>
		/// Handler getter named on Recycle.
		/// </summary>
		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle == null)
				cb_recycle = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Recycle);
			return cb_recycle;
		}

		/// <summary>
		/// Java-to-C# path for recycle on a managed subclass.
		/// </summary>
		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the C# virtual.
			__this.Recycle ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='recycle' and count(parameter)=0]"
		[global::Android.Runtime.Register ("recycle", "()V", "GetRecycleHandler")]
		public virtual unsafe void Recycle ()
		{
			const string __id = "recycle.()V";
			try {
				// Virtual dispatch with the base-call rule used throughout.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='resetScaleAndCenter' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resetScaleAndCenter", "()V", "")]
		public unsafe void ResetScaleAndCenter ()
		{
			// No arguments, non-virtual void call.
			const string __id = "resetScaleAndCenter.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setBitmapDecoderClass' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("setBitmapDecoderClass", "(Ljava/lang/Class;)V", "")]
		public unsafe void SetBitmapDecoderClass (global::Java.Lang.Class bitmapDecoderClass)
		{
			// Takes a Java class object rather than an instance; a managed type's Java class can
			// be obtained with Java.Lang.Class.FromType.
			const string __id = "setBitmapDecoderClass.(Ljava/lang/Class;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Null becomes Java null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((bitmapDecoderClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmapDecoderClass).Handle);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setBitmapDecoderFactory' and count(parameter)=1 and parameter[1][@type='DecoderFactory&lt;? extends ImageDecoder&gt;']]"
		[global::Android.Runtime.Register ("setBitmapDecoderFactory", "(Lcom/imnjh/imagepicker/widget/subsamplingview/decoder/DecoderFactory;)V", "")]
		public unsafe void SetBitmapDecoderFactory (global::SImagePicker.Xamarin.Widgets.SubsamplingViews.Decoders.IDecoderFactory bitmapDecoderFactory)
		{
			// The Java parameter is a generic factory; JNI signatures do not carry type arguments,
			// so only the raw factory interface appears and any IDecoderFactory handle is accepted
			// here.
			const string __id = "setBitmapDecoderFactory.(Lcom/imnjh/imagepicker/widget/subsamplingview/decoder/DecoderFactory;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Cast to Java.Lang.Object to read the handle; the factory must be Java-backed.
			__args [0] = new global::Java.Interop.JniArgumentValue ((bitmapDecoderFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmapDecoderFactory).Handle);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setDebug' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setDebug", "(Z)V", "")]
		public unsafe void SetDebug (bool debug)
		{
			// (Z)V: one boolean, no result.
			const string __id = "setDebug.(Z)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (debug);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setDoubleTapZoomDpi' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDoubleTapZoomDpi", "(I)V", "")]
		public unsafe void SetDoubleTapZoomDpi (int dpi)
		{
			// (I)V: one int, forwarded with no check.
			const string __id = "setDoubleTapZoomDpi.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (dpi);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setDoubleTapZoomDuration' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDoubleTapZoomDuration", "(I)V", "")]
		public unsafe void SetDoubleTapZoomDuration (int durationMs)
		{
			// The int duration is passed unchanged; no unit conversion is made here.
			const string __id = "setDoubleTapZoomDuration.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (durationMs);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setDoubleTapZoomScale' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setDoubleTapZoomScale", "(F)V", "")]
		public unsafe void SetDoubleTapZoomScale (float doubleTapZoomScale)
		{
			// (F)V: one float.
			const string __id = "setDoubleTapZoomScale.(F)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (doubleTapZoomScale);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setDoubleTapZoomStyle' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDoubleTapZoomStyle", "(I)V", "")]
		public unsafe void SetDoubleTapZoomStyle (int doubleTapZoomStyle)
		{
			// One int, forwarded as is.
			const string __id = "setDoubleTapZoomStyle.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (doubleTapZoomStyle);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setImage' and count(parameter)=1 and parameter[1][@type='com.imnjh.imagepicker.widget.subsamplingview.ImageSource']]"
		[global::Android.Runtime.Register ("setImage", "(Lcom/imnjh/imagepicker/widget/subsamplingview/ImageSource;)V", "")]
		public unsafe void SetImage (global::SImagePicker.Xamarin.Widgets.SubsamplingViews.ImageSource imageSource)
		{
			// Each SetImage overload has its own id with the full signature, so the Java overload
			// matching the argument list is called.
			const string __id = "setImage.(Lcom/imnjh/imagepicker/widget/subsamplingview/ImageSource;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null source is sent as Java null; the outcome is decided on the Java side.
			__args [0] = new global::Java.Interop.JniArgumentValue ((imageSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageSource).Handle);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setImage' and count(parameter)=2 and parameter[1][@type='com.imnjh.imagepicker.widget.subsamplingview.ImageSource'] and parameter[2][@type='com.imnjh.imagepicker.widget.subsamplingview.ImageSource']]"
		[global::Android.Runtime.Register ("setImage", "(Lcom/imnjh/imagepicker/widget/subsamplingview/ImageSource;Lcom/imnjh/imagepicker/widget/subsamplingview/ImageSource;)V", "")]
		public unsafe void SetImage (global::SImagePicker.Xamarin.Widgets.SubsamplingViews.ImageSource imageSource, global::SImagePicker.Xamarin.Widgets.SubsamplingViews.ImageSource previewSource)
		{
			// Two ImageSource parameters: the first is imageSource, the second previewSource.
			const string __id = "setImage.(Lcom/imnjh/imagepicker/widget/subsamplingview/ImageSource;Lcom/imnjh/imagepicker/widget/subsamplingview/ImageSource;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((imageSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageSource).Handle);
			// The preview is the second slot; swapping the slots would swap the sources.
			__args [1] = new global::Java.Interop.JniArgumentValue ((previewSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previewSource).Handle);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setImage' and count(parameter)=3 and parameter[1][@type='com.imnjh.imagepicker.widget.subsamplingview.ImageSource'] and parameter[2][@type='com.imnjh.imagepicker.widget.subsamplingview.ImageSource'] and parameter[3][@type='com.imnjh.imagepicker.widget.subsamplingview.ImageViewState']]"
		[global::Android.Runtime.Register ("setImage", "(Lcom/imnjh/imagepicker/widget/subsamplingview/ImageSource;Lcom/imnjh/imagepicker/widget/subsamplingview/ImageSource;Lcom/imnjh/imagepicker/widget/subsamplingview/ImageViewState;)V", "")]
		public unsafe void SetImage (global::SImagePicker.Xamarin.Widgets.SubsamplingViews.ImageSource imageSource, global::SImagePicker.Xamarin.Widgets.SubsamplingViews.ImageSource previewSource, global::SImagePicker.Xamarin.Widgets.SubsamplingViews.ImageViewState state)
		{
			// Three objects in order: image source, preview source, state.
			const string __id = "setImage.(Lcom/imnjh/imagepicker/widget/subsamplingview/ImageSource;Lcom/imnjh/imagepicker/widget/subsamplingview/ImageSource;Lcom/imnjh/imagepicker/widget/subsamplingview/ImageViewState;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue ((imageSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageSource).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((previewSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previewSource).Handle);
			// A null state is passed as Java null.
			__args [2] = new global::Java.Interop.JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setImage' and count(parameter)=2 and parameter[1][@type='com.imnjh.imagepicker.widget.subsamplingview.ImageSource'] and parameter[2][@type='com.imnjh.imagepicker.widget.subsamplingview.ImageViewState']]"
		[global::Android.Runtime.Register ("setImage", "(Lcom/imnjh/imagepicker/widget/subsamplingview/ImageSource;Lcom/imnjh/imagepicker/widget/subsamplingview/ImageViewState;)V", "")]
		public unsafe void SetImage (global::SImagePicker.Xamarin.Widgets.SubsamplingViews.ImageSource imageSource, global::SImagePicker.Xamarin.Widgets.SubsamplingViews.ImageViewState state)
		{
			// Image source followed by an ImageViewState, with no preview; this overload's
			// signature distinguishes it from the two-source one.
			const string __id = "setImage.(Lcom/imnjh/imagepicker/widget/subsamplingview/ImageSource;Lcom/imnjh/imagepicker/widget/subsamplingview/ImageViewState;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((imageSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageSource).Handle);
			// State goes in the second slot.
			__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Bridge delegate for the one-int setMaxTileSize overload; each overload has its own
		/// delegate because their handler names differ.
		/// </summary>
		static Delegate cb_setMaxTileSize_I;
#pragma warning restore 0169

		/// <summary>
		/// Handler getter for the (I) overload.
		/// </summary>
		static Delegate GetSetMaxTileSize_IHandler ()
		{
			// Shape: environment, this, one int.
			if (cb_setMaxTileSize_I == null)
				cb_setMaxTileSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxTileSize_I);
			return cb_setMaxTileSize_I;
		}

		/// <summary>
		/// Routes a Java call of the one-int overload to the matching C# overload.
		/// </summary>
		static void n_SetMaxTileSize_I (IntPtr jnienv, IntPtr native__this, int maxPixels)
		{
			global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxTileSize (maxPixels);
		}

#pragma warning disable 0169
		/// <summary>
		/// Bridge delegate for the two-int setMaxTileSize overload.
		/// </summary>
		static Delegate cb_setMaxTileSize_II;
#pragma warning restore 0169

		/// <summary>
		/// Handler getter for the (II) overload.
		/// </summary>
		static Delegate GetSetMaxTileSize_IIHandler ()
		{
			if (cb_setMaxTileSize_II == null)
				cb_setMaxTileSize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetMaxTileSize_II);
			return cb_setMaxTileSize_II;
		}

		/// <summary>
		/// Passes both ints to the two-argument C# overload, in the same order.
		/// </summary>
		static void n_SetMaxTileSize_II (IntPtr jnienv, IntPtr native__this, int maxPixelsX, int maxPixelsY)
		{
			global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxTileSize (maxPixelsX, maxPixelsY);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setMaxTileSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setMaxTileSize", "(I)V", "GetSetMaxTileSize_IHandler")]
		public virtual unsafe void SetMaxTileSize (int maxPixels)
		{
			// (I)V: one int.
			const string __id = "setMaxTileSize.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (maxPixels);
			try {
				// Virtual call, so a managed override is reached.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setMaxTileSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setMaxTileSize", "(II)V", "GetSetMaxTileSize_IIHandler")]
		public virtual unsafe void SetMaxTileSize (int maxPixelsX, int maxPixelsY)
		{
			// (II)V: two ints, x first.
			const string __id = "setMaxTileSize.(II)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (maxPixelsX);
			// Y value in the second slot.
			__args [1] = new global::Java.Interop.JniArgumentValue (maxPixelsY);
			try {
				// Virtual call with both values.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setMaximumDpi' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setMaximumDpi", "(I)V", "")]
		public unsafe void SetMaximumDpi (int dpi)
		{
			// One int, non-virtual.
			const string __id = "setMaximumDpi.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (dpi);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setMinimumDpi' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setMinimumDpi", "(I)V", "")]
		public unsafe void SetMinimumDpi (int dpi)
		{
			// One int, non-virtual, like SetMaximumDpi.
			const string __id = "setMinimumDpi.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (dpi);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setMinimumScaleType' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setMinimumScaleType", "(I)V", "")]
		public unsafe void SetMinimumScaleType (int scaleType)
		{
			// Ints such as ScaleTypeCenterInside (1), ScaleTypeCenterCrop (2) or ScaleTypeCustom
			// (3) fit here; the value is forwarded without checking.
			const string __id = "setMinimumScaleType.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (scaleType);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Bridge delegate for setMinimumTileDpi.
		/// </summary>
		static Delegate cb_setMinimumTileDpi_I;
#pragma warning restore 0169

		/// <summary>
		/// Creates the delegate once on request.
		/// </summary>
		static Delegate GetSetMinimumTileDpi_IHandler ()
		{
			if (cb_setMinimumTileDpi_I == null)
				cb_setMinimumTileDpi_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinimumTileDpi_I);
			return cb_setMinimumTileDpi_I;
		}

		/// <summary>
		/// Java-to-C# path for setMinimumTileDpi on a managed subclass.
		/// </summary>
		static void n_SetMinimumTileDpi_I (IntPtr jnienv, IntPtr native__this, int minimumTileDpi)
		{
			global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMinimumTileDpi (minimumTileDpi);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setMinimumTileDpi' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setMinimumTileDpi", "(I)V", "GetSetMinimumTileDpi_IHandler")]
		public virtual unsafe void SetMinimumTileDpi (int minimumTileDpi)
		{
			// One int, void result.
			const string __id = "setMinimumTileDpi.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (minimumTileDpi);
			try {
				// Virtual call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Bridge delegate for setOnImageEventListener.
		/// </summary>
		static Delegate cb_setOnImageEventListener_Lcom_imnjh_imagepicker_widget_subsamplingview_OnImageEventListener_;
#pragma warning restore 0169

		/// <summary>
		/// Handler getter named in the Register attribute on SetOnImageEventListener.
		/// </summary>
		static Delegate GetSetOnImageEventListener_Lcom_imnjh_imagepicker_widget_subsamplingview_OnImageEventListener_Handler ()
		{
			if (cb_setOnImageEventListener_Lcom_imnjh_imagepicker_widget_subsamplingview_OnImageEventListener_ == null)
				cb_setOnImageEventListener_Lcom_imnjh_imagepicker_widget_subsamplingview_OnImageEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnImageEventListener_Lcom_imnjh_imagepicker_widget_subsamplingview_OnImageEventListener_);
			return cb_setOnImageEventListener_Lcom_imnjh_imagepicker_widget_subsamplingview_OnImageEventListener_;
		}

		/// <summary>
		/// Wraps the listener without taking ownership, then calls the C# virtual.
		/// </summary>
		static void n_SetOnImageEventListener_Lcom_imnjh_imagepicker_widget_subsamplingview_OnImageEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onImageEventListener)
		{
			global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SImagePicker.Xamarin.Widgets.SubsamplingViews.OnImageEventListener onImageEventListener = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.OnImageEventListener> (native_onImageEventListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnImageEventListener (onImageEventListener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setOnImageEventListener' and count(parameter)=1 and parameter[1][@type='com.imnjh.imagepicker.widget.subsamplingview.OnImageEventListener']]"
		[global::Android.Runtime.Register ("setOnImageEventListener", "(Lcom/imnjh/imagepicker/widget/subsamplingview/OnImageEventListener;)V", "GetSetOnImageEventListener_Lcom_imnjh_imagepicker_widget_subsamplingview_OnImageEventListener_Handler")]
		public virtual unsafe void SetOnImageEventListener (global::SImagePicker.Xamarin.Widgets.SubsamplingViews.OnImageEventListener onImageEventListener)
		{
			// The parameter is the OnImageEventListener type, not the animation listener
			// interface.
			const string __id = "setOnImageEventListener.(Lcom/imnjh/imagepicker/widget/subsamplingview/OnImageEventListener;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Null clears nothing on this side; it is sent to Java as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((onImageEventListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onImageEventListener).Handle);
			try {
				// Virtual call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setPanLimit' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setPanLimit", "(I)V", "")]
		public unsafe void SetPanLimit (int panLimit)
		{
			// Ints such as PanLimitInside (1), PanLimitOutside (2) or PanLimitCenter (3) fit here;
			// any int is forwarded.
			const string __id = "setPanLimit.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (panLimit);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Bridge delegate for setParallelLoadingEnabled.
		/// </summary>
		static Delegate cb_setParallelLoadingEnabled_Z;
#pragma warning restore 0169

		/// <summary>
		/// Creates the delegate once.
		/// </summary>
		static Delegate GetSetParallelLoadingEnabled_ZHandler ()
		{
			if (cb_setParallelLoadingEnabled_Z == null)
				cb_setParallelLoadingEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetParallelLoadingEnabled_Z);
			return cb_setParallelLoadingEnabled_Z;
		}

		/// <summary>
		/// Routes the Java call to the C# virtual with its boolean.
		/// </summary>
		static void n_SetParallelLoadingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool parallelLoadingEnabled)
		{
			global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetParallelLoadingEnabled (parallelLoadingEnabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setParallelLoadingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setParallelLoadingEnabled", "(Z)V", "GetSetParallelLoadingEnabled_ZHandler")]
		public virtual unsafe void SetParallelLoadingEnabled (bool parallelLoadingEnabled)
		{
			// (Z)V: one boolean.
			const string __id = "setParallelLoadingEnabled.(Z)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (parallelLoadingEnabled);
			try {
				// Virtual call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setRegionDecoderClass' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("setRegionDecoderClass", "(Ljava/lang/Class;)V", "")]
		public unsafe void SetRegionDecoderClass (global::Java.Lang.Class regionDecoderClass)
		{
			// Java class object for the region decoder, passed the same way as
			// SetBitmapDecoderClass.
			const string __id = "setRegionDecoderClass.(Ljava/lang/Class;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((regionDecoderClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) regionDecoderClass).Handle);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setRegionDecoderFactory' and count(parameter)=1 and parameter[1][@type='DecoderFactory&lt;? extends ImageRegionDecoder&gt;']]"
		[global::Android.Runtime.Register ("setRegionDecoderFactory", "(Lcom/imnjh/imagepicker/widget/subsamplingview/decoder/DecoderFactory;)V", "")]
		public unsafe void SetRegionDecoderFactory (global::SImagePicker.Xamarin.Widgets.SubsamplingViews.Decoders.IDecoderFactory regionDecoderFactory)
		{
			// Same raw factory signature as SetBitmapDecoderFactory; the generic bound is not in
			// the JNI signature.
			const string __id = "setRegionDecoderFactory.(Lcom/imnjh/imagepicker/widget/subsamplingview/decoder/DecoderFactory;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((regionDecoderFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) regionDecoderFactory).Handle);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setScaleAndCenter' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("setScaleAndCenter", "(FLandroid/graphics/PointF;)V", "")]
		public unsafe void SetScaleAndCenter (float scale, global::Android.Graphics.PointF sCenter)
		{
			// A float followed by a PointF.
			const string __id = "setScaleAndCenter.(FLandroid/graphics/PointF;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (scale);
			__args [1] = new global::Java.Interop.JniArgumentValue ((sCenter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sCenter).Handle);
			try {
				// Non-virtual call with both values, in signature order.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setScaleAndCenterWithAnim' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("setScaleAndCenterWithAnim", "(FLandroid/graphics/PointF;)V", "")]
		public unsafe void SetScaleAndCenterWithAnim (float scale, global::Android.Graphics.PointF center)
		{
			// Same argument shape as SetScaleAndCenter, but a distinct Java method.
			const string __id = "setScaleAndCenterWithAnim.(FLandroid/graphics/PointF;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (scale);
			// Null center becomes Java null.
			__args [1] = new global::Java.Interop.JniArgumentValue ((center == null) ? IntPtr.Zero : ((global::Java.Lang.Object) center).Handle);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='setTileBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setTileBackgroundColor", "(I)V", "")]
		public unsafe void SetTileBackgroundColor (int tileBgColor)
		{
			// One Java int, passed with no conversion; an Android Color value must be turned into
			// an int first.
			const string __id = "setTileBackgroundColor.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (tileBgColor);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='sourceToViewCoord' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("sourceToViewCoord", "(Landroid/graphics/PointF;)Landroid/graphics/PointF;", "")]
		public unsafe global::Android.Graphics.PointF SourceToViewCoord (global::Android.Graphics.PointF sxy)
		{
			// One PointF in, a PointF out.
			const string __id = "sourceToViewCoord.(Landroid/graphics/PointF;)Landroid/graphics/PointF;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((sxy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sxy).Handle);
			try {
				// The returned reference is taken over by the wrapper; null from Java gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='sourceToViewCoord' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("sourceToViewCoord", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)Landroid/graphics/PointF;", "")]
		public unsafe global::Android.Graphics.PointF SourceToViewCoord (global::Android.Graphics.PointF sxy, global::Android.Graphics.PointF vTarget)
		{
			// Second PointF is passed as vTarget; the result is wrapped from whatever object Java
			// returns.
			const string __id = "sourceToViewCoord.(Landroid/graphics/PointF;Landroid/graphics/PointF;)Landroid/graphics/PointF;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((sxy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sxy).Handle);
			// Null vTarget becomes Java null.
			__args [1] = new global::Java.Interop.JniArgumentValue ((vTarget == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vTarget).Handle);
			try {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='sourceToViewCoord' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("sourceToViewCoord", "(FF)Landroid/graphics/PointF;", "")]
		public unsafe global::Android.Graphics.PointF SourceToViewCoord (float sx, float sy)
		{
			// Two floats instead of a PointF, so no point object has to be created for the input.
			const string __id = "sourceToViewCoord.(FF)Landroid/graphics/PointF;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (sx);
			__args [1] = new global::Java.Interop.JniArgumentValue (sy);
			try {
				// The result is a new managed wrapper around the returned Java PointF.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='sourceToViewCoord' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("sourceToViewCoord", "(FFLandroid/graphics/PointF;)Landroid/graphics/PointF;", "")]
		public unsafe global::Android.Graphics.PointF SourceToViewCoord (float sx, float sy, global::Android.Graphics.PointF vTarget)
		{
			// Two floats plus a target PointF, in that order.
			const string __id = "sourceToViewCoord.(FFLandroid/graphics/PointF;)Landroid/graphics/PointF;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (sx);
			__args [1] = new global::Java.Interop.JniArgumentValue (sy);
			// Target in the third slot.
			__args [2] = new global::Java.Interop.JniArgumentValue ((vTarget == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vTarget).Handle);
			try {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='viewToSourceCoord' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("viewToSourceCoord", "(Landroid/graphics/PointF;)Landroid/graphics/PointF;", "")]
		public unsafe global::Android.Graphics.PointF ViewToSourceCoord (global::Android.Graphics.PointF vxy)
		{
			// Opposite direction to SourceToViewCoord, taking one PointF.
			const string __id = "viewToSourceCoord.(Landroid/graphics/PointF;)Landroid/graphics/PointF;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((vxy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vxy).Handle);
			try {
				// Wraps the returned PointF, taking over its reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='viewToSourceCoord' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("viewToSourceCoord", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)Landroid/graphics/PointF;", "")]
		public unsafe global::Android.Graphics.PointF ViewToSourceCoord (global::Android.Graphics.PointF vxy, global::Android.Graphics.PointF sTarget)
		{
			// Input point first, sTarget second.
			const string __id = "viewToSourceCoord.(Landroid/graphics/PointF;Landroid/graphics/PointF;)Landroid/graphics/PointF;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((vxy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vxy).Handle);
			// Null sTarget becomes Java null.
			__args [1] = new global::Java.Interop.JniArgumentValue ((sTarget == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sTarget).Handle);
			try {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='viewToSourceCoord' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("viewToSourceCoord", "(FF)Landroid/graphics/PointF;", "")]
		public unsafe global::Android.Graphics.PointF ViewToSourceCoord (float vx, float vy)
		{
			// Float pair form of the reverse conversion.
			const string __id = "viewToSourceCoord.(FF)Landroid/graphics/PointF;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (vx);
			__args [1] = new global::Java.Interop.JniArgumentValue (vy);
			try {
				// Result wrapped with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.imnjh.imagepicker.widget.subsamplingview']/class[@name='SubsamplingScaleImageView']/method[@name='viewToSourceCoord' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("viewToSourceCoord", "(FFLandroid/graphics/PointF;)Landroid/graphics/PointF;", "")]
		public unsafe global::Android.Graphics.PointF ViewToSourceCoord (float vx, float vy, global::Android.Graphics.PointF sTarget)
		{
			// Two floats and a target PointF.
			const string __id = "viewToSourceCoord.(FFLandroid/graphics/PointF;)Landroid/graphics/PointF;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (vx);
			__args [1] = new global::Java.Interop.JniArgumentValue (vy);
			// Target goes in the third slot.
			__args [2] = new global::Java.Interop.JniArgumentValue ((sTarget == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sTarget).Handle);
			try {
				// Non-virtual call; a null Java result gives null here.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}

}
