/*
 * Lets managed code use a Java RecyclerView item decoration by forwarding every member over JNI to
 * the Java object behind each instance, through the shared _members lookup table. Each forwarding
 * method packs its arguments into JniArgumentValue slots, calls Java by a name-plus-signature id,
 * and wraps any returned handle as a managed object; the With..., AddItemViewType,
 * RemoveItemViewType and RemoveDivider calls return the decoration Java hands back, so they can be
 * chained. Each overridable Java method also has a static delegate field, a lazy getter named in
 * its Register attribute, and an n_ callback, through which Java reaches an override in a managed
 * subclass. The M-prefixed properties read and write Java instance fields directly, and every
 * member needs the instance to hold a Java handle, set by one of the two constructors.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']"
	[Register("eu/davidea/flexibleadapter/common/FlexibleItemDecoration", DoNotGenerateAcw = true)]
	public class FlexibleItemDecoration : global::Android.Support.V7.Widget.RecyclerView.ItemDecoration
	{
		/// <summary>
		/// Member table tied to the Java class name and this managed type; every method, field and
		/// constructor below looks up its JNI id here by the __id string, and resolved ids are
		/// cached so later calls skip the lookup.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("eu/davidea/flexibleadapter/common/FlexibleItemDecoration", typeof (FlexibleItemDecoration));

		/// <summary>
		/// Raw JNI class reference taken from the member table; ThresholdClass returns it so the
		/// runtime knows which Java class this wrapper level stands for.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the same shared table, so all instances of this type resolve members
		/// against one Java class.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks the level of the hierarchy this wrapper binds; calls
		/// made on a managed subclass are measured against it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with the Java class in the member table; a subclass whose
		/// runtime type differs from this has its base calls routed to the Java implementation
		/// rather than back into its own override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells whether the new wrapper takes
		/// over the reference it is given or leaves it with the caller.
		/// </summary>
		protected FlexibleItemDecoration (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/constructor[@name='FlexibleItemDecoration' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe FlexibleItemDecoration (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java object was created first and this managed
			// peer is being built for it; returning early keeps one Java object per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature: one Context argument and a void return; it must match the
			// Java constructor exactly or the lookup fails.
			const string __id = "(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context goes to Java as a null reference; otherwise the Context's own JNI
				// handle is passed.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type lets a managed subclass get its own Java counterpart
				// class instead of the base one; the handle is bound by SetHandle before
				// FinishCreateInstance runs the Java constructor, so the wrapper is already
				// attached during construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef makes this wrapper take over the local reference returned by
				// StartCreateInstance, so the caller does not release it separately.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Static Java int array field; each read fetches the field again and returns a list that
		/// wraps the Java array, not a snapshot kept by this class.
		/// </summary>
		[global::Android.Runtime.Register ("ATTRS")]
		protected static global::System.Collections.Generic.IList<int> Attrs {
			get {
				// Field id is the field name, a dot, then its JNI type; "[I" means an array of
				// int.
				const string __id = "ATTRS.[I";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The local reference from the field read is handed to the wrapper, which becomes
				// responsible for releasing it.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java instance field holding a Drawable; reading wraps whatever the field holds at that
		/// moment, and setting writes straight into the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("mDivider")]
		protected global::Android.Graphics.Drawables.Drawable MDivider {
			get {
				// "L...;" is the JNI form of an object type, here the Drawable class.
				const string __id = "mDivider.Landroid/graphics/drawable/Drawable;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// If the Java field holds null the handle is zero, and the getter yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mDivider.Landroid/graphics/drawable/Drawable;";
				// The setter makes a temporary local reference to the value; the Java field keeps
				// its own reference once SetValue stores it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Released in finally so the temporary local reference is dropped even when
					// SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java instance field holding a Rect; same read and write pattern as MDivider, with the
		/// getter wrapping the current field value on each access.
		/// </summary>
		[global::Android.Runtime.Register ("mBounds")]
		protected global::Android.Graphics.Rect MBounds {
			get {
				const string __id = "mBounds.Landroid/graphics/Rect;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Each read wraps the Rect currently in the field, so changes Java makes to the
				// field show up on the next read.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mBounds.Landroid/graphics/Rect;";
				// A null value turns into a zero handle here, which stores null in the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Frees the temporary reference once the field write is done, whether it
					// succeeded or not.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java boolean instance field; "Z" is the JNI code for boolean, and since no object
		/// references are involved there is nothing to release.
		/// </summary>
		[global::Android.Runtime.Register ("mDrawOver")]
		protected bool MDrawOver {
			get {
				const string __id = "mDrawOver.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mDrawOver.Z";

				try {
					// Writes the bool straight into the Java field of this instance.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate that Java calls back through for getOffset; it stays null until the
		/// getter below first runs.
		/// </summary>
		static Delegate cb_getOffset;
		/// <summary>
		/// Named in the Register attribute of Offset; the runtime asks for it when hooking up a
		/// managed subclass that overrides the property, and the delegate is built once and reused
		/// afterwards.
		/// </summary>
		static Delegate GetGetOffsetHandler ()
		{
			if (cb_getOffset == null)
				cb_getOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOffset);
			return cb_getOffset;
		}

		/// <summary>
		/// Entry point from Java: DoNotTransfer leaves the reference with Java, and reading Offset
		/// runs a managed override if the instance has one.
		/// </summary>
		static int n_GetOffset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Offset;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='getOffset' and count(parameter)=0]"
		public virtual unsafe int Offset {
			[Register ("getOffset", "()I", "GetGetOffsetHandler")]
			get {
				// "()I" is the JNI signature for no arguments and an int result, which is why the
				// call passes null for the argument block.
				const string __id = "getOffset.()I";

				try {
					// The virtual invoke reaches any Java override; when the runtime type is a
					// managed subclass, the call instead goes straight to this class's Java
					// method, so base.Offset from an override does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the one-argument addItemViewType callback; its Func shape is environment,
		/// instance, the int, and a returned object handle.
		/// </summary>
		static Delegate cb_addItemViewType_I;
		static Delegate GetAddItemViewType_IHandler ()
		{
			if (cb_addItemViewType_I == null)
				cb_addItemViewType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_AddItemViewType_I);
			return cb_addItemViewType_I;
		}

		/// <summary>
		/// Returns a fresh local reference to the decoration for the Java caller; a null result
		/// from an override becomes a zero handle.
		/// </summary>
		static IntPtr n_AddItemViewType_I (IntPtr jnienv, IntPtr native__this, int viewType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result back into a reference Java can use,
			// matching the object return in the signature.
			return JNIEnv.ToLocalJniHandle (__this.AddItemViewType (viewType));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='addItemViewType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("addItemViewType", "(I)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;", "GetAddItemViewType_IHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration AddItemViewType (int viewType)
		{
			// "(I)" plus the class descriptor: one int in, a decoration out; overloads are told
			// apart only by this signature.
			const string __id = "addItemViewType.(I)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;";

			try {
				// One slot on the stack for the single int argument; it lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (viewType);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed to the wrapper; if Java returns this same
				// object, the existing managed wrapper comes back, so chained calls keep working
				// on one instance.
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the two-int addItemViewType overload, kept in its own field so each
		/// overload dispatches to its own callback.
		/// </summary>
		static Delegate cb_addItemViewType_II;
		static Delegate GetAddItemViewType_IIHandler ()
		{
			if (cb_addItemViewType_II == null)
				cb_addItemViewType_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_AddItemViewType_II);
			return cb_addItemViewType_II;
		}

		/// <summary>
		/// The Java int arguments arrive unconverted and go straight to the managed two-argument
		/// overload.
		/// </summary>
		static IntPtr n_AddItemViewType_II (IntPtr jnienv, IntPtr native__this, int viewType, int offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddItemViewType (viewType, offset));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='addItemViewType' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("addItemViewType", "(II)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;", "GetAddItemViewType_IIHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration AddItemViewType (int viewType, int offset)
		{
			// "(II)" distinguishes this overload from the one-int and five-int forms of
			// addItemViewType.
			const string __id = "addItemViewType.(II)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;";

			try {
				// Slot order must follow the signature: viewType first, then offset; swapping them
				// would pass the values to the wrong parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (viewType);
				__args [1] = new JniArgumentValue (offset);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the five-int addItemViewType; the Func carries the two JNI pointers plus
		/// five ints and returns a handle.
		/// </summary>
		static Delegate cb_addItemViewType_IIIII;
		static Delegate GetAddItemViewType_IIIIIHandler ()
		{
			if (cb_addItemViewType_IIIII == null)
				cb_addItemViewType_IIIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int, IntPtr>) n_AddItemViewType_IIIII);
			return cb_addItemViewType_IIIII;
		}

		/// <summary>
		/// Java passes viewType then left, top, right, bottom; the callback forwards them in that
		/// same order.
		/// </summary>
		static IntPtr n_AddItemViewType_IIIII (IntPtr jnienv, IntPtr native__this, int viewType, int left, int top, int right, int bottom)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddItemViewType (viewType, left, top, right, bottom));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='addItemViewType' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("addItemViewType", "(IIIII)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;", "GetAddItemViewType_IIIIIHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration AddItemViewType (int viewType, int left, int top, int right, int bottom)
		{
			// "(IIIII)" selects the five-int overload; all five values are plain ints with no
			// conversion.
			const string __id = "addItemViewType.(IIIII)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;";

			try {
				// Five stack slots, filled in signature order: viewType in slot 0, then left, top,
				// right and bottom in slots 1 to 4.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (viewType);
				__args [1] = new JniArgumentValue (left);
				__args [2] = new JniArgumentValue (top);
				__args [3] = new JniArgumentValue (right);
				__args [4] = new JniArgumentValue (bottom);
				// Same virtual-or-direct rule as the other calls, then the returned decoration is
				// wrapped as in the shorter overloads.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for draw; the long name encodes the Canvas and RecyclerView
		/// parameter types so it cannot clash with other overloads.
		/// </summary>
		static Delegate cb_draw_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_;
		static Delegate GetDraw_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_Handler ()
		{
			if (cb_draw_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_ == null)
				cb_draw_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Draw_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_);
			return cb_draw_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_;
		}

		/// <summary>
		/// Called from Java during drawing: wraps the canvas and parent without taking their
		/// references, then runs Draw, which reaches a managed override when one exists.
		/// </summary>
		static void n_Draw_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c, IntPtr native_parent)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because Java still owns these references for the length of the
			// callback; this code does not release them.
			var c = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_c, JniHandleOwnership.DoNotTransfer);
			var parent = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView> (native_parent, JniHandleOwnership.DoNotTransfer);
			__this.Draw (c, parent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='draw' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.support.v7.widget.RecyclerView']]"
		[Register ("draw", "(Landroid/graphics/Canvas;Landroid/support/v7/widget/RecyclerView;)V", "GetDraw_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_Handler")]
		protected virtual unsafe void Draw (global::Android.Graphics.Canvas c, global::Android.Support.V7.Widget.RecyclerView parent)
		{
			// Two object arguments and a void return; the descriptor names both classes in full.
			const string __id = "draw.(Landroid/graphics/Canvas;Landroid/support/v7/widget/RecyclerView;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments are sent as null references rather than failing here; anything
				// done with them happens on the Java side.
				__args [0] = new JniArgumentValue ((c == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// Void virtual invoke; nothing comes back to wrap or release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for drawHorizontal, created the first time the runtime asks for the handler
		/// named in the Register attribute.
		/// </summary>
		static Delegate cb_drawHorizontal_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_;
		static Delegate GetDrawHorizontal_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_Handler ()
		{
			if (cb_drawHorizontal_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_ == null)
				cb_drawHorizontal_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawHorizontal_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_);
			return cb_drawHorizontal_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_;
		}

		/// <summary>
		/// Bridges Java's drawHorizontal call into the managed method, wrapping canvas and parent
		/// without taking ownership.
		/// </summary>
		static void n_DrawHorizontal_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_parent)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			var parent = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView> (native_parent, JniHandleOwnership.DoNotTransfer);
			__this.DrawHorizontal (canvas, parent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='drawHorizontal' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.support.v7.widget.RecyclerView']]"
		[Register ("drawHorizontal", "(Landroid/graphics/Canvas;Landroid/support/v7/widget/RecyclerView;)V", "GetDrawHorizontal_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_Handler")]
		protected virtual unsafe void DrawHorizontal (global::Android.Graphics.Canvas canvas, global::Android.Support.V7.Widget.RecyclerView parent)
		{
			// Same parameter signature as draw, but a separate method id, so each name resolves to
			// its own Java method.
			const string __id = "drawHorizontal.(Landroid/graphics/Canvas;Landroid/support/v7/widget/RecyclerView;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each handle is read from the wrapper only when not null, so a missing canvas or
				// parent reaches Java as null.
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for drawVertical; the Action shape matches the void return.
		/// </summary>
		static Delegate cb_drawVertical_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_;
		static Delegate GetDrawVertical_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_Handler ()
		{
			if (cb_drawVertical_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_ == null)
				cb_drawVertical_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawVertical_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_);
			return cb_drawVertical_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_;
		}

		/// <summary>
		/// Java-to-managed bridge for drawVertical; the managed method runs on the thread Java
		/// called from.
		/// </summary>
		static void n_DrawVertical_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_parent)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			var parent = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView> (native_parent, JniHandleOwnership.DoNotTransfer);
			__this.DrawVertical (canvas, parent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='drawVertical' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.support.v7.widget.RecyclerView']]"
		[Register ("drawVertical", "(Landroid/graphics/Canvas;Landroid/support/v7/widget/RecyclerView;)V", "GetDrawVertical_Landroid_graphics_Canvas_Landroid_support_v7_widget_RecyclerView_Handler")]
		protected virtual unsafe void DrawVertical (global::Android.Graphics.Canvas canvas, global::Android.Support.V7.Widget.RecyclerView parent)
		{
			// Method id for drawVertical with the Canvas and RecyclerView parameters.
			const string __id = "drawVertical.(Landroid/graphics/Canvas;Landroid/support/v7/widget/RecyclerView;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// Passes the two argument slots to Java; as with draw, a managed subclass calling
				// base goes directly to this class's Java version.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for removeDivider; the Func carries only the environment and instance pointers
		/// and returns a handle.
		/// </summary>
		static Delegate cb_removeDivider;
		static Delegate GetRemoveDividerHandler ()
		{
			if (cb_removeDivider == null)
				cb_removeDivider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RemoveDivider);
			return cb_removeDivider;
		}

		/// <summary>
		/// Returns the decoration from RemoveDivider as a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_RemoveDivider (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveDivider ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='removeDivider' and count(parameter)=0]"
		[Register ("removeDivider", "()Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;", "GetRemoveDividerHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration RemoveDivider ()
		{
			// No parameters and an object return, so the invoke below passes null for the
			// arguments.
			const string __id = "removeDivider.()Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned decoration; the call can sit in a chain like the With...
				// methods.
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for removeItemViewType with one int argument.
		/// </summary>
		static Delegate cb_removeItemViewType_I;
		static Delegate GetRemoveItemViewType_IHandler ()
		{
			if (cb_removeItemViewType_I == null)
				cb_removeItemViewType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_RemoveItemViewType_I);
			return cb_removeItemViewType_I;
		}

		/// <summary>
		/// Forwards Java's viewType unchanged to the managed method and hands back its result as a
		/// local reference.
		/// </summary>
		static IntPtr n_RemoveItemViewType_I (IntPtr jnienv, IntPtr native__this, int viewType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveItemViewType (viewType));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='removeItemViewType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeItemViewType", "(I)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;", "GetRemoveItemViewType_IHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration RemoveItemViewType (int viewType)
		{
			// Takes one int and returns the decoration, the same signature shape as the one-int
			// AddItemViewType.
			const string __id = "removeItemViewType.(I)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The view type is passed as a plain int; nothing needs converting or releasing.
				__args [0] = new JniArgumentValue (viewType);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for shouldDrawDivider; its Func returns bool, since Java expects a boolean
		/// back.
		/// </summary>
		static Delegate cb_shouldDrawDivider_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		static Delegate GetShouldDrawDivider_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_shouldDrawDivider_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_shouldDrawDivider_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldDrawDivider_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_shouldDrawDivider_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Wraps the ViewHolder without taking its reference and returns the managed answer
		/// directly, with no handle conversion needed for a bool.
		/// </summary>
		static bool n_ShouldDrawDivider_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewHolder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewHolder = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder> (native_viewHolder, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldDrawDivider (viewHolder);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='shouldDrawDivider' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[Register ("shouldDrawDivider", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)Z", "GetShouldDrawDivider_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected virtual unsafe bool ShouldDrawDivider (global::Android.Support.V7.Widget.RecyclerView.ViewHolder viewHolder)
		{
			// "$" in the descriptor marks ViewHolder as a nested class of RecyclerView; "Z" is the
			// boolean return.
			const string __id = "shouldDrawDivider.(Landroid/support/v7/widget/RecyclerView$ViewHolder;)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ViewHolder goes to Java as a null reference.
				__args [0] = new JniArgumentValue ((viewHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewHolder).Handle);
				// Returns Java's boolean as is; an override in a managed subclass can decide per
				// ViewHolder instead.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for withBottomEdge; the bool parameter arrives from Java already converted.
		/// </summary>
		static Delegate cb_withBottomEdge_Z;
		static Delegate GetWithBottomEdge_ZHandler ()
		{
			if (cb_withBottomEdge_Z == null)
				cb_withBottomEdge_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithBottomEdge_Z);
			return cb_withBottomEdge_Z;
		}

		/// <summary>
		/// Calls the managed WithBottomEdge and returns its decoration as a local reference for
		/// Java.
		/// </summary>
		static IntPtr n_WithBottomEdge_Z (IntPtr jnienv, IntPtr native__this, bool withBottomEdge)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithBottomEdge (withBottomEdge));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='withBottomEdge' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withBottomEdge", "(Z)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;", "GetWithBottomEdge_ZHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration WithBottomEdge (bool withBottomEdge)
		{
			// "(Z)" marks a single boolean argument; the result is the decoration, allowing
			// chained setup.
			const string __id = "withBottomEdge.(Z)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag travels as a JNI boolean in the single argument slot.
				__args [0] = new JniArgumentValue (withBottomEdge);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for withDefaultDivider, whose only parameter is a Java Integer array.
		/// </summary>
		static Delegate cb_withDefaultDivider_arrayLjava_lang_Integer_;
		static Delegate GetWithDefaultDivider_arrayLjava_lang_Integer_Handler ()
		{
			if (cb_withDefaultDivider_arrayLjava_lang_Integer_ == null)
				cb_withDefaultDivider_arrayLjava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDefaultDivider_arrayLjava_lang_Integer_);
			return cb_withDefaultDivider_arrayLjava_lang_Integer_;
		}

		/// <summary>
		/// Copies the Java array into a managed Integer array, runs the managed method, then writes
		/// the managed elements back so changes an override makes reach the Java array.
		/// </summary>
		static IntPtr n_WithDefaultDivider_arrayLjava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewTypes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java array reference with Java; a null Java array gives a
			// null managed array, which skips the copy-back below.
			var viewTypes = (global::Java.Lang.Integer[]) JNIEnv.GetArray (native_viewTypes, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Integer));
			// The result is converted before the copy-back, so returning the decoration does not
			// depend on the array step.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDefaultDivider (viewTypes));
			if (viewTypes != null)
				JNIEnv.CopyArray (viewTypes, native_viewTypes);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='withDefaultDivider' and count(parameter)=1 and parameter[1][@type='java.lang.Integer[]']]"
		[Register ("withDefaultDivider", "([Ljava/lang/Integer;)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;", "GetWithDefaultDivider_arrayLjava_lang_Integer_Handler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration WithDefaultDivider (params global::Java.Lang.Integer[] viewTypes)
		{
			// "[Ljava/lang/Integer;" is an array of boxed Integer objects, not of int, which is
			// why the params are Java.Lang.Integer.
			const string __id = "withDefaultDivider.([Ljava/lang/Integer;)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;";

			// Builds a Java array holding the elements of viewTypes; with params, calling with no
			// view types sends an empty array, for example WithDefaultDivider() gives length 0.
			IntPtr native_viewTypes = JNIEnv.NewArray (viewTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_viewTypes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only when a managed array was given: the Java array is copied back into
				// viewTypes so Java-side changes show in the caller's array, then its local
				// reference is released.
				if (viewTypes != null) {
					// Runs in finally, so the copy-back and release happen even if the Java call
					// throws.
					JNIEnv.CopyArray (native_viewTypes, viewTypes);
					JNIEnv.DeleteLocalRef (native_viewTypes);
				}
			}
		}

		/// <summary>
		/// Delegate for withDivider, which takes a resource id and an Integer array; the Func has
		/// an int and an array handle between the JNI pointers and the result.
		/// </summary>
		static Delegate cb_withDivider_IarrayLjava_lang_Integer_;
		static Delegate GetWithDivider_IarrayLjava_lang_Integer_Handler ()
		{
			if (cb_withDivider_IarrayLjava_lang_Integer_ == null)
				cb_withDivider_IarrayLjava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_WithDivider_IarrayLjava_lang_Integer_);
			return cb_withDivider_IarrayLjava_lang_Integer_;
		}

		/// <summary>
		/// Same array round trip as the default-divider callback, with the int resId passed
		/// alongside unchanged.
		/// </summary>
		static IntPtr n_WithDivider_IarrayLjava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, int resId, IntPtr native_viewTypes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewTypes = (global::Java.Lang.Integer[]) JNIEnv.GetArray (native_viewTypes, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Integer));
			// resId goes first and viewTypes second, in the order Java passed them.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDivider (resId, viewTypes));
			if (viewTypes != null)
				JNIEnv.CopyArray (viewTypes, native_viewTypes);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='withDivider' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Integer[]']]"
		[Register ("withDivider", "(I[Ljava/lang/Integer;)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;", "GetWithDivider_IarrayLjava_lang_Integer_Handler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration WithDivider (int resId, params global::Java.Lang.Integer[] viewTypes)
		{
			// "(I[Ljava/lang/Integer;)" means an int followed by an Integer array.
			const string __id = "withDivider.(I[Ljava/lang/Integer;)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;";

			// Creates the Java array before the try, so the finally below can copy it back and
			// release it.
			IntPtr native_viewTypes = JNIEnv.NewArray (viewTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (resId);
				// Slot 1 holds the array reference, slot 0 the resource id; the order must follow
				// the signature.
				__args [1] = new JniArgumentValue (native_viewTypes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// With viewTypes as null nothing is copied or released; otherwise Java-side
				// element changes are copied into the caller's array before the reference is
				// freed.
				if (viewTypes != null) {
					JNIEnv.CopyArray (native_viewTypes, viewTypes);
					JNIEnv.DeleteLocalRef (native_viewTypes);
				}
			}
		}

		/// <summary>
		/// Delegate for withDrawDividerOnLastItem taking one bool.
		/// </summary>
		static Delegate cb_withDrawDividerOnLastItem_Z;
		static Delegate GetWithDrawDividerOnLastItem_ZHandler ()
		{
			if (cb_withDrawDividerOnLastItem_Z == null)
				cb_withDrawDividerOnLastItem_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithDrawDividerOnLastItem_Z);
			return cb_withDrawDividerOnLastItem_Z;
		}

		/// <summary>
		/// Hands Java's lastItem flag to the managed method and returns the decoration as a local
		/// reference.
		/// </summary>
		static IntPtr n_WithDrawDividerOnLastItem_Z (IntPtr jnienv, IntPtr native__this, bool lastItem)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithDrawDividerOnLastItem (lastItem));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='withDrawDividerOnLastItem' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withDrawDividerOnLastItem", "(Z)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;", "GetWithDrawDividerOnLastItem_ZHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration WithDrawDividerOnLastItem (bool lastItem)
		{
			// Boolean in, decoration out; same shape as the other single-flag With... methods.
			const string __id = "withDrawDividerOnLastItem.(Z)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The lastItem flag fills the only argument slot.
				__args [0] = new JniArgumentValue (lastItem);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for withDrawOver; like the other flag setters, it is created only when first
		/// needed.
		/// </summary>
		static Delegate cb_withDrawOver_Z;
		static Delegate GetWithDrawOver_ZHandler ()
		{
			if (cb_withDrawOver_Z == null)
				cb_withDrawOver_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithDrawOver_Z);
			return cb_withDrawOver_Z;
		}

		/// <summary>
		/// Forwards drawOver to the managed WithDrawOver, which may be an override in a managed
		/// subclass.
		/// </summary>
		static IntPtr n_WithDrawOver_Z (IntPtr jnienv, IntPtr native__this, bool drawOver)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithDrawOver (drawOver));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='withDrawOver' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withDrawOver", "(Z)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;", "GetWithDrawOver_ZHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration WithDrawOver (bool drawOver)
		{
			// Method id for withDrawOver; this call goes through Java's method and does not use
			// the MDrawOver property.
			const string __id = "withDrawOver.(Z)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag is passed as given; whatever Java does with it, the MDrawOver property
				// reads the field directly.
				__args [0] = new JniArgumentValue (drawOver);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for withEdge with one bool.
		/// </summary>
		static Delegate cb_withEdge_Z;
		static Delegate GetWithEdge_ZHandler ()
		{
			if (cb_withEdge_Z == null)
				cb_withEdge_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithEdge_Z);
			return cb_withEdge_Z;
		}

		/// <summary>
		/// Bridges Java's withEdge call to the managed method, returning its decoration to Java.
		/// </summary>
		static IntPtr n_WithEdge_Z (IntPtr jnienv, IntPtr native__this, bool withEdge)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithEdge (withEdge));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='withEdge' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withEdge", "(Z)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;", "GetWithEdge_ZHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration WithEdge (bool withEdge)
		{
			// Single boolean argument, decoration result.
			const string __id = "withEdge.(Z)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// withEdge passes a single flag, separate from the per-side calls below.
				__args [0] = new JniArgumentValue (withEdge);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for withLeftEdge.
		/// </summary>
		static Delegate cb_withLeftEdge_Z;
		static Delegate GetWithLeftEdge_ZHandler ()
		{
			if (cb_withLeftEdge_Z == null)
				cb_withLeftEdge_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithLeftEdge_Z);
			return cb_withLeftEdge_Z;
		}

		/// <summary>
		/// Passes withLeftEdge through and returns a fresh local reference to the resulting
		/// decoration.
		/// </summary>
		static IntPtr n_WithLeftEdge_Z (IntPtr jnienv, IntPtr native__this, bool withLeftEdge)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithLeftEdge (withLeftEdge));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='withLeftEdge' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withLeftEdge", "(Z)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;", "GetWithLeftEdge_ZHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration WithLeftEdge (bool withLeftEdge)
		{
			// Method id for the left-edge flag; the other sides each have their own method.
			const string __id = "withLeftEdge.(Z)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boolean goes into the single slot unchanged.
				__args [0] = new JniArgumentValue (withLeftEdge);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for withOffset taking an int.
		/// </summary>
		static Delegate cb_withOffset_I;
		static Delegate GetWithOffset_IHandler ()
		{
			if (cb_withOffset_I == null)
				cb_withOffset_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithOffset_I);
			return cb_withOffset_I;
		}

		/// <summary>
		/// Forwards the int offset unchanged and converts the returned decoration into a handle for
		/// Java.
		/// </summary>
		static IntPtr n_WithOffset_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithOffset (offset));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='withOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withOffset", "(I)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;", "GetWithOffset_IHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration WithOffset (int offset)
		{
			// "(I)" with the decoration return; the name, not the shape, separates it from
			// removeItemViewType and the one-int addItemViewType.
			const string __id = "withOffset.(I)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The offset value is passed as a raw int; no range is checked here.
				__args [0] = new JniArgumentValue (offset);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for withRightEdge.
		/// </summary>
		static Delegate cb_withRightEdge_Z;
		static Delegate GetWithRightEdge_ZHandler ()
		{
			if (cb_withRightEdge_Z == null)
				cb_withRightEdge_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithRightEdge_Z);
			return cb_withRightEdge_Z;
		}

		/// <summary>
		/// Java's right-edge flag goes to the managed WithRightEdge, and its result returns as a
		/// local reference.
		/// </summary>
		static IntPtr n_WithRightEdge_Z (IntPtr jnienv, IntPtr native__this, bool withRightEdge)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithRightEdge (withRightEdge));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='withRightEdge' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withRightEdge", "(Z)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;", "GetWithRightEdge_ZHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration WithRightEdge (bool withRightEdge)
		{
			// Boolean in, decoration out, for the right side.
			const string __id = "withRightEdge.(Z)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag occupies the only argument slot.
				__args [0] = new JniArgumentValue (withRightEdge);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for withSectionGapOffset, one int argument.
		/// </summary>
		static Delegate cb_withSectionGapOffset_I;
		static Delegate GetWithSectionGapOffset_IHandler ()
		{
			if (cb_withSectionGapOffset_I == null)
				cb_withSectionGapOffset_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithSectionGapOffset_I);
			return cb_withSectionGapOffset_I;
		}

		/// <summary>
		/// The sectionOffset int from Java is forwarded unchanged to the managed method.
		/// </summary>
		static IntPtr n_WithSectionGapOffset_I (IntPtr jnienv, IntPtr native__this, int sectionOffset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithSectionGapOffset (sectionOffset));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='withSectionGapOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withSectionGapOffset", "(I)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;", "GetWithSectionGapOffset_IHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration WithSectionGapOffset (int sectionOffset)
		{
			// Separate method id from withOffset even though both take a single int and return the
			// decoration.
			const string __id = "withSectionGapOffset.(I)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is passed as a plain int with no range check here.
				__args [0] = new JniArgumentValue (sectionOffset);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for withSectionGapOnLastItem, one bool.
		/// </summary>
		static Delegate cb_withSectionGapOnLastItem_Z;
		static Delegate GetWithSectionGapOnLastItem_ZHandler ()
		{
			if (cb_withSectionGapOnLastItem_Z == null)
				cb_withSectionGapOnLastItem_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithSectionGapOnLastItem_Z);
			return cb_withSectionGapOnLastItem_Z;
		}

		/// <summary>
		/// Forwards lastItem and returns the decoration handle; same pattern as the
		/// divider-on-last-item callback.
		/// </summary>
		static IntPtr n_WithSectionGapOnLastItem_Z (IntPtr jnienv, IntPtr native__this, bool lastItem)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithSectionGapOnLastItem (lastItem));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='withSectionGapOnLastItem' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withSectionGapOnLastItem", "(Z)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;", "GetWithSectionGapOnLastItem_ZHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration WithSectionGapOnLastItem (bool lastItem)
		{
			// Method id for the section-gap flag; distinct from withDrawDividerOnLastItem despite
			// the matching signature.
			const string __id = "withSectionGapOnLastItem.(Z)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boolean goes into the single slot unchanged.
				__args [0] = new JniArgumentValue (lastItem);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for withTopEdge, the last of the per-side flag setters.
		/// </summary>
		static Delegate cb_withTopEdge_Z;
		static Delegate GetWithTopEdge_ZHandler ()
		{
			if (cb_withTopEdge_Z == null)
				cb_withTopEdge_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithTopEdge_Z);
			return cb_withTopEdge_Z;
		}

		/// <summary>
		/// Passes withTopEdge through to the managed method and converts the decoration it returns
		/// into a local reference.
		/// </summary>
		static IntPtr n_WithTopEdge_Z (IntPtr jnienv, IntPtr native__this, bool withTopEdge)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithTopEdge (withTopEdge));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.common']/class[@name='FlexibleItemDecoration']/method[@name='withTopEdge' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withTopEdge", "(Z)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;", "GetWithTopEdge_ZHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration WithTopEdge (bool withTopEdge)
		{
			// Boolean argument and decoration result, matching the other edge setters.
			const string __id = "withTopEdge.(Z)Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (withTopEdge);
				// Runs the Java method, or goes directly to this class's implementation when
				// called from a managed subclass, then wraps the decoration returned.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Common.FlexibleItemDecoration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
