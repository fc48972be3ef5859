using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Prismoji.Xamarin.Emojis {
	/// <summary>
	/// Represents an Emoji and its reference to the emoji resource Bundle.
	/// </summary>
	/// <remarks>
	/// <para>Represents an Emoji and its reference to the emoji resource Bundle. An emoji's content is defined by a set of code points. In addition, alternatives can be computed at runtime, or desired mappings can be manually provided.</para>
	/// <para>Example emoji usages with emoji one: 1F384, 2764 FE0F, 1F1FA 1F1F8 (refers to groups of code points)</para>
	/// <para>See <a href="http://unicode.org/faq/char_combmark.html#7" target="_blank">http://unicode.org/faq/char_combmark.html#7</a>
	/// for FE0F character usage information (search "variation selector").</para>
	/// <para>When rendering these codes, some vendors will combine the code points into one emoji image. For example,
	/// in EmojiOne, "unicode" value of ("2764" and "FE0F") represent a single heart image. Alternatively, the EmojiOne
	/// set contains a heart image at 2764 that features the colored heart without a second code point FE0F.
	/// This class supports a set of "defaults," and "alternatives," allowing our emoji creators to define the
	/// "canonical" form for that emoji (e.g. "FE0F" can be included in defaults to indicate color display),
	/// while allowing vendors to provide their own mapping (EmojiOne maps 2764 FE0F to first class citizen,
	/// 2764 only to next-to-last class citizen, and FE0F potentially again to last class citizen).</para>
	/// <para>All of which makes these emoji strings quite versatile.</para>
	/// <para>Regarding defaults and alternatives, in <a href="http://unicode.org/emoji/charts/emoji-variants.html" target="_blank">http://unicode.org/emoji/charts/emoji-variants.html</a>
	/// there are specific recommendations on how to use emoji defaults and alternatives,
	/// including the FE0F qualifier for "color" display. Unfortunately, EmojiOne chose not to follow this explicit guidance, so it is imperative that the emoji list
	/// that is stored in an emoji.java class is freely mapped. Thus, we allow the vendor to define these mappings, while also setting some useful defaults.
	/// Why? We support default color displays which include the FE0F code point, mappings which may be in the opposite order, a dark skin tone with var. selector
	/// (e.g. :bust_in_silhouette:) vs. without (e.g. :construction_worker:), different gender defaults (e.g. :bride_with_veil: is female, :person_with_blond_hair: male), unqualified defaults (e.g. :man_in_business_suit_levitating: vs. :man_in_business_suit_levitating_dark_skin_tone:), and more. We also do not specify the "minimally qualified" defaults described in the above link, so for these emoji the EmojiOne mappings are going to show glyphs with the FE0F which is different from "chart" display.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/lanvavia/prismoji/emoji/Emoji", DoNotGenerateAcw=true)]
	public sealed class Emoji : global::Java.Lang.Object, global::Java.IO.ISerializable {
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

		/// <summary>
		/// Used by the runtime to wrap an existing Java Emoji, for example one returned by Base or
		/// Variants, without creating a new Java object.
		/// </summary>
		internal Emoji (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns the parent emoji, or possibly itself.
		/// </summary>
		/// <remarks>
		/// <para>Returns the parent emoji, or possibly itself.
		///
		/// For example, the base of skin tone variated 👲🏾 is 👲. The base of 👲 is itself.</para>
		/// </remarks>
		public unsafe global::Prismoji.Xamarin.Emojis.Emoji Base {
			[Register ("getBase", "()Lcom/lanvavia/prismoji/emoji/Emoji;", "GetGetBaseHandler")]
			get {
				const string __id = "getBase.()Lcom/lanvavia/prismoji/emoji/Emoji;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands over the local reference from the call, so it is not
				// deleted here. Because an emoji with no parent returns itself, the result can
				// wrap the same Java object as this.
				return global::Java.Lang.Object.GetObject<Prismoji.Xamarin.Emojis.Emoji> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Checks the "hasChildren" property</para>
		/// </summary>
		/// <returns>
		///   <c>true</c> if the emoji has variants, <c>false otherwise</c>
		/// </returns>
		/// <remarks>
		/// <para>Checks the "hasChildren" property</para>
		/// </remarks>
		public unsafe bool HasVariants {
			[Register ("hasVariants", "()Z", "GetHasVariantsHandler")]
			get {
				const string __id = "hasVariants.()Z";
		
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// <para>Gets the length of the unicode string</para>
		/// </summary>
		/// <returns>
		///   <c>int</c> the code point count (1 to 7)
		/// </returns>
		/// <remarks>
		/// <para>Gets the length of the unicode string</para>
		/// </remarks>
		public unsafe int Length {
			[Register ("getLength", "()I", "GetGetLengthHandler")]
			get {
				const string __id = "getLength.()I";
		
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				// Counts code points, not UTF-16 chars, so it can be smaller than Unicode.Length
				// when surrogate pairs are present.
				return __rm;
			}
		}

		/// <summary>
		/// <para>Gets the resource reference to the image on file</para>
		/// </summary>
		/// <remarks>
		/// <para>Gets the resource reference to the image on file</para>
		/// </remarks>
		public unsafe int Resource {
			[Register ("getResource", "()I", "GetGetResourceHandler")]
			get {
				const string __id = "getResource.()I";
		
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// <para>The Unicode String of the emoji</para>
		/// </summary>
		/// <remarks>
		/// <para>The Unicode String of the emoji</para>
		/// </remarks>
		public unsafe string Unicode {
			[Register ("getUnicode", "()Ljava/lang/String;", "GetGetUnicodeHandler")]
			get {
				const string __id = "getUnicode.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Java string is copied into a managed string and the local reference is
				// released by the transfer.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Gets an immutable collection of variants of this emoji</para>
		/// </summary>
		/// <returns>
		///   <c>EmojiVariants</c>
		/// </returns>
		/// <remarks>
		/// <para>Gets an immutable collection of variants of this emoji</para>
		/// </remarks>
		public unsafe global::System.Collections.Generic.IList<global::Prismoji.Xamarin.Emojis.Emoji> Variants {
			[Register ("getVariants", "()Ljava/util/List;", "GetGetVariantsHandler")]
			get {
				const string __id = "getVariants.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The list is wrapped, not copied, so it stays tied to the Java list; per the docs
				// it is immutable, and adding to it fails.
				return global::Android.Runtime.JavaList<global::Prismoji.Xamarin.Emojis.Emoji>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Instantiates a new emoji with a unicode value and an image reference</para>
		/// </summary>
		/// <remarks>
		/// <para>Instantiates a new emoji with a unicode value and an image reference</para>
		/// </remarks>
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe Emoji (int codePoint, int resource)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the runtime is activating a Java-created instance, so the
			// Java constructor must not run again.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(II)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (codePoint);
			__args [1] = new JniArgumentValue (resource);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		[global::Android.Runtime.Register (".ctor", "(II[Lcom/lanvavia/prismoji/emoji/Emoji;)V", "")]
		public unsafe Emoji (int codePoint, int resource, params global::Prismoji.Xamarin.Emojis.Emoji[] variants)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed variants are copied into a new Java array that lives only for this call.
			global::System.IntPtr native_variants = global::Android.Runtime.JNIEnv.NewArray (variants);
			try {
				const string __id = "(II[Lcom/lanvavia/prismoji/emoji/Emoji;)V";
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (codePoint);
				__args [1] = new JniArgumentValue (resource);
				__args [2] = new JniArgumentValue (native_variants);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// With null variants no Java array was built, so there is nothing to copy back or
				// delete.
				if (variants != null) {
					// Copies any changes Java made to the array back into the caller's array
					// before the local reference is freed.
					global::Android.Runtime.JNIEnv.CopyArray (native_variants, variants);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_variants);
				}
			}
		}

		[global::Android.Runtime.Register (".ctor", "([II)V", "")]
		public unsafe Emoji (int[] codePoints, int resource)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// With a null codePoints array, no Java array is made and a null reference is passed
			// on.
			global::System.IntPtr native_codePoints = global::Android.Runtime.JNIEnv.NewArray (codePoints);
			try {
				const string __id = "([II)V";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_codePoints);
				__args [1] = new JniArgumentValue (resource);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (codePoints != null) {
					// Copies back changes before freeing the temporary Java int array, keeping the
					// caller's array in sync.
					global::Android.Runtime.JNIEnv.CopyArray (native_codePoints, codePoints);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_codePoints);
				}
			}
		}

		[global::Android.Runtime.Register (".ctor", "([II[Lcom/lanvavia/prismoji/emoji/Emoji;)V", "")]
		public unsafe Emoji (int[] codePoints, int resource, params global::Prismoji.Xamarin.Emojis.Emoji[] variants)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both temporary arrays are created before the try block, so the finally block frees
			// whichever was created, each checked on its own.
			global::System.IntPtr native_codePoints = global::Android.Runtime.JNIEnv.NewArray (codePoints);
			global::System.IntPtr native_variants = global::Android.Runtime.JNIEnv.NewArray (variants);
			try {
				const string __id = "([II[Lcom/lanvavia/prismoji/emoji/Emoji;)V";
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_codePoints);
				__args [1] = new JniArgumentValue (resource);
				__args [2] = new JniArgumentValue (native_variants);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (codePoints != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_codePoints, codePoints);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_codePoints);
				}
				if (variants != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_variants, variants);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_variants);
				}
			}
		}

		/// <summary>
		/// All member lookups for Emoji go through this table, so the class name must match the
		/// Register attribute.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanvavia/prismoji/emoji/Emoji", typeof (Emoji));
	}
}
