/*
 * Lets C# code create, theme and subclass a Java bottom-sheet picker dialog and its nested
 * builder. Calls from C# go out through the shared _members tables, which find each Java method or
 * field by an id of the form name.JNI-signature. Calls from Java come in through the static n_
 * callbacks; each Get…Handler method named in a Register attribute creates its delegate once. The
 * callbacks forward to the managed member, so a C# override of ThemeDark, ContentLayout, Build or
 * a builder setter runs when Java calls it. Java builders that have no managed subclass are
 * wrapped by BuilderInvoker.
 */
using System;
using Android.Runtime;
using Android.Support.Design.Widget;
using Java.Interop;

namespace BottomSheetPickers.Xamarin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BottomSheetPickerDialog']"
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/BottomSheetPickerDialog", DoNotGenerateAcw=true)]
	public abstract class BottomSheetPickerDialog : global::Android.Support.Design.Widget.BottomSheetDialogFragment {

		/// <summary>
		/// Binds this type to its Java class. Every method and field access below looks up its
		/// member here by name plus JNI signature. For example, "setAccentColor.(I)V" is the method
		/// that takes one int and returns void. Nested and invoker types declare their own table
		/// under the same name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixlevik/bottomsheetpickers/BottomSheetPickerDialog", typeof (BottomSheetPickerDialog));

		/// <summary>
		/// Hides the inherited class handle, so code that asks this type for its class gets the
		/// dialog's Java class and not the fragment base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Handed to Java.Interop for each call this object makes through _members. Each bound type
		/// in the hierarchy returns its own table here.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime whether the object is exactly this
		/// bound type. If it is, calls dispatch virtually. If it is a managed subclass, calls go
		/// non-virtually into the Java implementation, so a base call from an override does not
		/// loop back into that override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether the wrapper
		/// takes over the JNI reference it is given.
		/// </summary>
		protected BottomSheetPickerDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BottomSheetPickerDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side created this object first and is now attaching
			// its managed peer, so a second Java instance must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Passing the runtime type means a managed subclass gets an instance of its own Java
			// type, so Java calls on it reach the C# overrides.
			JniObjectReference native__p0 = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so
			// callbacks made during construction can already find this managed object.
			// TransferLocalRef makes the wrapper own and release the local reference.
			SetHandle (native__p0.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for the isThemeDark callback. GetIsThemeDarkHandler creates it on first
		/// request, and this static field keeps that single instance alive while Java may call it.
		/// </summary>
		static Delegate cb_isThemeDark;
		/// <summary>
		/// Java calls this when isThemeDark runs on an object that has a managed peer. The
		/// reference is borrowed from Java, so it is looked up with DoNotTransfer. The managed
		/// property then answers, so a C# override of ThemeDark takes effect on the Java side too.
		/// </summary>
		[global::Android.Runtime.Register ("isThemeDark", "()Z", "GetIsThemeDarkHandler")]
		static bool n_IsThemeDark (IntPtr jnienv, IntPtr __this)
		{
			global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog __this_nn = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			return __this_nn.ThemeDark;
		}

		static Delegate cb_setThemeDark_Z;
		/// <summary>
		/// Same path as n_IsThemeDark, for setThemeDark; the Java boolean arrives already converted
		/// to bool and is assigned through the possibly overridden property.
		/// </summary>
		[global::Android.Runtime.Register ("setThemeDark", "(Z)V", "GetSetThemeDark_ZHandler")]
		static void n_SetThemeDark_Z (IntPtr jnienv, IntPtr __this, bool dark)
		{
			global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog __this_nn = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			__this_nn.ThemeDark = dark;
		}

		/// <summary>
		/// Virtual so subclasses can override it. Both accessors go through InvokeVirtual…, and the
		/// threshold check sends a subclass's base call to Java's own isThemeDark or setThemeDark.
		/// </summary>
		public virtual unsafe bool ThemeDark {
			[global::Android.Runtime.Register ("isThemeDark", "()Z", "GetIsThemeDarkHandler")]
			get {
				const string __id = "isThemeDark.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setThemeDark", "(Z)V", "GetSetThemeDark_ZHandler")]
			set {
				const string __id = "setThemeDark.(Z)V";
				try {
					// One JNI argument slot allocated on the stack for the duration of this call,
					// which is why the accessor is marked unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("mAccentColor")]
		protected int MAccentColor {
			get {
				return _members.InstanceFields.GetInt32Value ("mAccentColor.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mAccentColor.I", this, value);
			}
		}

		/// <summary>
		/// Int field accessed like MAccentColor; a set here does not go through SetBackgroundColor.
		/// </summary>
		[global::Android.Runtime.Register ("mBackgroundColor")]
		protected int MBackgroundColor {
			get {
				return _members.InstanceFields.GetInt32Value ("mBackgroundColor.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mBackgroundColor.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("mBlackText")]
		protected int MBlackText {
			get {
				return _members.InstanceFields.GetInt32Value ("mBlackText.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mBlackText.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("mBlackTextDisabled")]
		protected int MBlackTextDisabled {
			get {
				return _members.InstanceFields.GetInt32Value ("mBlackTextDisabled.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mBlackTextDisabled.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("mDarkGray")]
		protected int MDarkGray {
			get {
				return _members.InstanceFields.GetInt32Value ("mDarkGray.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mDarkGray.I", this, value);
			}
		}

		/// <summary>
		/// Int field accessed like MAccentColor; a set here does not go through SetHeaderColor.
		/// </summary>
		[global::Android.Runtime.Register ("mHeaderColor")]
		protected int MHeaderColor {
			get {
				return _members.InstanceFields.GetInt32Value ("mHeaderColor.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mHeaderColor.I", this, value);
			}
		}

		/// <summary>
		/// Boolean field, so it uses the boolean accessors with a Z id; the id must carry the
		/// field's real JNI type to be found.
		/// </summary>
		[global::Android.Runtime.Register ("mHeaderTextDark")]
		protected bool MHeaderTextDark {
			get {
				return _members.InstanceFields.GetBooleanValue ("mHeaderTextDark.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mHeaderTextDark.Z", this, value);
			}
		}

		[global::Android.Runtime.Register ("mLightGray")]
		protected int MLightGray {
			get {
				return _members.InstanceFields.GetInt32Value ("mLightGray.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mLightGray.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("mWhite")]
		protected int MWhite {
			get {
				return _members.InstanceFields.GetInt32Value ("mWhite.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mWhite.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("mWhiteTextDisabled")]
		protected int MWhiteTextDisabled {
			get {
				return _members.InstanceFields.GetInt32Value ("mWhiteTextDisabled.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mWhiteTextDisabled.I", this, value);
			}
		}

		/// <summary>
		/// Direct field access that does not pass through isThemeDark or setThemeDark, so a C#
		/// override of ThemeDark neither sees nor changes what is read or written here.
		/// </summary>
		[global::Android.Runtime.Register ("mThemeDark")]
		protected bool MThemeDark {
			get {
				return _members.InstanceFields.GetBooleanValue ("mThemeDark.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mThemeDark.Z", this, value);
			}
		}

		/// <summary>
		/// Boolean field, read and written like MThemeDark with no Java method run alongside.
		/// </summary>
		[global::Android.Runtime.Register ("mThemeSetAtRuntime")]
		protected bool MThemeSetAtRuntime {
			get {
				return _members.InstanceFields.GetBooleanValue ("mThemeSetAtRuntime.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mThemeSetAtRuntime.Z", this, value);
			}
		}

		/// <summary>
		/// Read-only. It calls getDefaultHeaderTextColorSelected non-virtually, so the Java
		/// implementation declared on this class runs even on a subclass instance, and no C#
		/// override takes part.
		/// </summary>
		protected unsafe int DefaultHeaderTextColorSelected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BottomSheetPickerDialog']/method[@name='getDefaultHeaderTextColorSelected'][not(@deprecated)]"
			[global::Android.Runtime.Register ("getDefaultHeaderTextColorSelected", "()I", "GetGetDefaultHeaderTextColorSelectedHandler")]
			get {
				const string __id = "getDefaultHeaderTextColorSelected.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same non-virtual read-only call as DefaultHeaderTextColorSelected, for the unselected
		/// color.
		/// </summary>
		protected unsafe int DefaultHeaderTextColorUnselected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BottomSheetPickerDialog']/method[@name='getDefaultHeaderTextColorUnselected'][not(@deprecated)]"
			[global::Android.Runtime.Register ("getDefaultHeaderTextColorUnselected", "()I", "GetGetDefaultHeaderTextColorUnselectedHandler")]
			get {
				const string __id = "getDefaultHeaderTextColorUnselected.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for contentLayout, created by GetContentLayoutHandler further down this
		/// class.
		/// </summary>
		static Delegate cb_contentLayout;
		/// <summary>
		/// Java calls this for contentLayout. It finds the managed peer and returns whatever that
		/// subclass's ContentLayout override yields, so every concrete managed dialog must supply
		/// this int.
		/// </summary>
		[global::Android.Runtime.Register ("contentLayout", "()I", "GetContentLayoutHandler")]
		static int n_ContentLayout (IntPtr jnienv, IntPtr __this)
		{
			global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog __this_nn = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			return __this_nn.ContentLayout ();
		}

		/// <summary>
		/// Each managed subclass supplies the value. A Java dialog without a managed subclass is
		/// wrapped by BottomSheetPickerDialogInvoker, which asks the Java method instead.
		/// </summary>
		[global::Android.Runtime.Register ("contentLayout", "()I", "GetContentLayoutHandler")]
		protected abstract int ContentLayout ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BottomSheetPickerDialog']/method[@name='setAccentColor'][not(@deprecated)]"
		[global::Android.Runtime.Register ("setAccentColor", "(I)V", "")]
		public unsafe void SetAccentColor (int color)
		{
			// Calls the Java method non-virtually. Its Register attribute names no handler, so
			// Java calls to setAccentColor do not route back into C#. SetBackgroundColor,
			// SetHeaderColor and SetHeaderTextDark follow the same pattern with one int or bool.
			const string __id = "setAccentColor.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BottomSheetPickerDialog']/method[@name='setBackgroundColor'][not(@deprecated)]"
		[global::Android.Runtime.Register ("setBackgroundColor", "(I)V", "")]
		public unsafe void SetBackgroundColor (int color)
		{
			const string __id = "setBackgroundColor.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BottomSheetPickerDialog']/method[@name='setHeaderColor'][not(@deprecated)]"
		[global::Android.Runtime.Register ("setHeaderColor", "(I)V", "")]
		public unsafe void SetHeaderColor (int color)
		{
			// Sends the int unchanged; these dialog setters return nothing, unlike the builder's
			// setters of the same name.
			const string __id = "setHeaderColor.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BottomSheetPickerDialog']/method[@name='setHeaderTextDark'][not(@deprecated)]"
		[global::Android.Runtime.Register ("setHeaderTextDark", "(Z)V", "")]
		public unsafe void SetHeaderTextDark (bool dark)
		{
			// The bool is packed into the JNI argument slot as a Java boolean.
			const string __id = "setHeaderTextDark.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dark);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BottomSheetPickerDialog.Builder']"
		[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder", DoNotGenerateAcw=true)]
		public abstract class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Builder's own callback cache. Its cb_setThemeDark_Z is a separate field from the
			/// dialog's, because the nested declaration hides the outer one. It holds a delegate
			/// that returns the builder instead of void.
			/// </summary>
			static Delegate cb_build;
			static Delegate cb_setAccentColor_I;
			static Delegate cb_setBackgroundColor_I;
			static Delegate cb_setHeaderColor_I;
			static Delegate cb_setHeaderTextDark_Z;
			static Delegate cb_setThemeDark_Z;
			static Delegate cb_super_build_Lcom_ixlevik_bottomsheetpickers_BottomSheetPickerDialog_;

			/// <summary>
			/// Separate table for the nested Java class, marked by the $ in its name; new hides the
			/// dialog's _members inside Builder.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder", typeof (Builder));

			internal static new IntPtr class_ref {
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

			/// <summary>
			/// Wraps an existing Java builder; used by BuilderInvoker and by managed subclasses.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BottomSheetPickerDialog.Builder']/constructor[@name='BottomSheetPickerDialog.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the dialog constructor, a handle that is already set means Java created
				// the object and only the managed peer is being attached.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				JniObjectReference native__p0 = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (native__p0.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Creates the build callback delegate on first request; Java finds this factory by the
			/// name given in Build's Register attribute.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			[Register ("build", "()Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog;", "GetBuildHandler")]
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed result goes back to Java as a new local reference, which Java then
				// owns. A null Build result becomes IntPtr.Zero, which is Java null.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BottomSheetPickerDialog.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog;", "GetBuildHandler")]
			public abstract global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog Build ();

			static Delegate GetSetAccentColor_IHandler ()
			{
				if (cb_setAccentColor_I == null)
					cb_setAccentColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetAccentColor_I);
				return cb_setAccentColor_I;
			}

			[Register ("setAccentColor", "(I)Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder;", "GetSetAccentColor_IHandler")]
			static IntPtr n_SetAccentColor_I (IntPtr jnienv, IntPtr native__this, int accentColor)
			{
				global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Whatever builder the managed SetAccentColor returns is what Java continues
				// chaining on, whether that is this builder or another one.
				return JNIEnv.ToLocalJniHandle (__this.SetAccentColor (accentColor));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BottomSheetPickerDialog.Builder']/method[@name='setAccentColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAccentColor", "(I)Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder;", "GetSetAccentColor_IHandler")]
			public virtual unsafe global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder SetAccentColor (int accentColor)
			{
				// The return type in this signature is the builder, so the id differs from the
				// dialog's own "setAccentColor.(I)V".
				const string __id = "setAccentColor.(I)Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (accentColor);
					// Java returns a builder object. GetObject adopts that local reference, and
					// when it is the same Java object it gives back the existing wrapper. For
					// example, a Java setter that returns this yields this same C# instance.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate GetSetBackgroundColor_IHandler ()
			{
				if (cb_setBackgroundColor_I == null)
					cb_setBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetBackgroundColor_I);
				return cb_setBackgroundColor_I;
			}

			[Register ("setBackgroundColor", "(I)Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder;", "GetSetBackgroundColor_IHandler")]
			static IntPtr n_SetBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int backgroundColor)
			{
				global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Same forwarding as n_SetAccentColor_I, for the background color.
				return JNIEnv.ToLocalJniHandle (__this.SetBackgroundColor (backgroundColor));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BottomSheetPickerDialog.Builder']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBackgroundColor", "(I)Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder;", "GetSetBackgroundColor_IHandler")]
			public virtual unsafe global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder SetBackgroundColor (int backgroundColor)
			{
				const string __id = "setBackgroundColor.(I)Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (backgroundColor);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Same reference adoption as SetAccentColor: the local reference is released
					// once the wrapper is found or made.
					return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate GetSetHeaderColor_IHandler ()
			{
				if (cb_setHeaderColor_I == null)
					cb_setHeaderColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetHeaderColor_I);
				return cb_setHeaderColor_I;
			}

			[Register ("setHeaderColor", "(I)Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder;", "GetSetHeaderColor_IHandler")]
			static IntPtr n_SetHeaderColor_I (IntPtr jnienv, IntPtr native__this, int headerColor)
			{
				global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetHeaderColor (headerColor));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BottomSheetPickerDialog.Builder']/method[@name='setHeaderColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHeaderColor", "(I)Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder;", "GetSetHeaderColor_IHandler")]
			public virtual unsafe global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder SetHeaderColor (int headerColor)
			{
				const string __id = "setHeaderColor.(I)Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (headerColor);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Chaining works as in the other builder setters; only the Java method
					// differs.
					return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate GetSetHeaderTextDark_ZHandler ()
			{
				if (cb_setHeaderTextDark_Z == null)
					cb_setHeaderTextDark_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetHeaderTextDark_Z);
				return cb_setHeaderTextDark_Z;
			}

			[Register ("setHeaderTextDark", "(Z)Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder;", "GetSetHeaderTextDark_ZHandler")]
			static IntPtr n_SetHeaderTextDark_Z (IntPtr jnienv, IntPtr native__this, bool headerTextDark)
			{
				global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Same forwarding pattern, with the Java boolean already converted to bool.
				return JNIEnv.ToLocalJniHandle (__this.SetHeaderTextDark (headerTextDark));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BottomSheetPickerDialog.Builder']/method[@name='setHeaderTextDark' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHeaderTextDark", "(Z)Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder;", "GetSetHeaderTextDark_ZHandler")]
			public virtual unsafe global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder SetHeaderTextDark (bool headerTextDark)
			{
				const string __id = "setHeaderTextDark.(Z)Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (headerTextDark);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate GetSetThemeDark_ZHandler ()
			{
				// Uses Builder's own cb_setThemeDark_Z with a delegate that returns IntPtr,
				// because the builder's setThemeDark returns the builder. The dialog's factory of
				// the same name uses an Action.
				if (cb_setThemeDark_Z == null)
					cb_setThemeDark_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetThemeDark_Z);
				return cb_setThemeDark_Z;
			}

			[Register ("setThemeDark", "(Z)Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder;", "GetSetThemeDark_ZHandler")]
			static IntPtr n_SetThemeDark_Z (IntPtr jnienv, IntPtr native__this, bool themeDark)
			{
				global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetThemeDark (themeDark));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BottomSheetPickerDialog.Builder']/method[@name='setThemeDark' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setThemeDark", "(Z)Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder;", "GetSetThemeDark_ZHandler")]
			public virtual unsafe global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder SetThemeDark (bool themeDark)
			{
				const string __id = "setThemeDark.(Z)Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (themeDark);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Returns the builder Java gives back, so calls such as
					// SetThemeDark(true).SetAccentColor(c) can be chained.
					return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate GetSuper_build_Lcom_ixlevik_bottomsheetpickers_BottomSheetPickerDialog_Handler ()
			{
				// Creates the super_build callback delegate once; it takes the dialog handle and
				// returns nothing.
				if (cb_super_build_Lcom_ixlevik_bottomsheetpickers_BottomSheetPickerDialog_ == null)
					cb_super_build_Lcom_ixlevik_bottomsheetpickers_BottomSheetPickerDialog_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Super_build_Lcom_ixlevik_bottomsheetpickers_BottomSheetPickerDialog_);
				return cb_super_build_Lcom_ixlevik_bottomsheetpickers_BottomSheetPickerDialog_;
			}

			[Register ("super_build", "(Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog;)V", "GetSuper_build_Lcom_ixlevik_bottomsheetpickers_BottomSheetPickerDialog_Handler")]
			static void n_Super_build_Lcom_ixlevik_bottomsheetpickers_BottomSheetPickerDialog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog)
			{
				global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The dialog argument is borrowed from Java as well, so it is also looked up with
				// DoNotTransfer; a null reference gives a null dialog.
				global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog dialog = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog> (native_dialog, JniHandleOwnership.DoNotTransfer);
				__this.Super_build (dialog);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BottomSheetPickerDialog.Builder']/method[@name='super_build' and count(parameter)=1 and parameter[1][@type='com.ixlevik.bottomsheetpickers.BottomSheetPickerDialog']]"
			[Register ("super_build", "(Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog;)V", "GetSuper_build_Lcom_ixlevik_bottomsheetpickers_BottomSheetPickerDialog_Handler")]
			protected virtual unsafe void Super_build (global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog dialog)
			{
				// Protected and virtual, so subclasses can override or call it; it passes one
				// dialog to the Java super_build method.
				const string __id = "super_build.(Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null dialog is sent as a null JNI reference instead of reading its Handle.
					__args [0] = new JniArgumentValue (dialog == null ? IntPtr.Zero : ((global::Java.Lang.Object) dialog).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

		}

		/// <summary>
		/// Concrete wrapper for Java builder objects whose managed type would otherwise be the
		/// abstract Builder. It maps to the same Java class and only implements Build, by calling
		/// into Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder", DoNotGenerateAcw=true)]
		internal class BuilderInvoker : global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder {

			public BuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Its own table, so ThresholdType reports BuilderInvoker and calls made through it
			/// dispatch straight to the Java methods.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder", typeof (BuilderInvoker));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BottomSheetPickerDialog.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog;", "GetBuildHandler")]
			public override unsafe global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog Build ()
			{
				const string __id = "build.()Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog;";
				try {
					// A plain abstract-method call, because no managed override exists to bypass.
					// The dialog wrapper that adopts the local reference may itself be a
					// BottomSheetPickerDialogInvoker.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		/// <summary>
		/// These three dialog-level handler factories sit outside Builder, so they use the dialog's
		/// cb_ fields.
		/// </summary>
		static Delegate GetContentLayoutHandler ()
		{
			if (cb_contentLayout == null)
				cb_contentLayout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ContentLayout);
			return cb_contentLayout;
		}

		/// <summary>
		/// Makes the isThemeDark delegate on first request; its Func returns bool to match the ()Z
		/// signature.
		/// </summary>
		static Delegate GetIsThemeDarkHandler ()
		{
			if (cb_isThemeDark == null)
				cb_isThemeDark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsThemeDark);
			return cb_isThemeDark;
		}

		/// <summary>
		/// Uses the dialog's cb_setThemeDark_Z with an Action, because the dialog's setThemeDark
		/// returns void; the Builder factory with the same name is separate.
		/// </summary>
		static Delegate GetSetThemeDark_ZHandler ()
		{
			if (cb_setThemeDark_Z == null)
				cb_setThemeDark_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetThemeDark_Z);
			return cb_setThemeDark_Z;
		}
	}
}
