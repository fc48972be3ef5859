using System;
using Android.Runtime;
using Java.Interop;

namespace Prismoji.Xamarin.Emojis {
	/// <summary>
	/// Represents a tree-structure optimization for matching emoji still within the constrains of the
	/// android.text.TextWatcher API. This is the data structure which is checked against for every character sequence passed to
	/// <c>PrismojiEditableFactory.newEditable()</c> .
	/// </summary>
	/// <remarks>
	/// <para>Represents a tree-structure optimization for matching emoji still within the constrains of the
	/// android.text.TextWatcher API. This is the data structure which is checked against for every character sequence passed to
	/// <c>PrismojiEditableFactory.newEditable()</c> .</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/lanvavia/prismoji/emoji/EmojiTree", DoNotGenerateAcw=true)]
	public sealed class EmojiTree : global::Java.Lang.Object {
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

		internal EmojiTree (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EmojiTree ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating the Java object when the runtime is only wrapping an existing
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// <para>Adds a new emoji to the tree.</para>
		/// </summary>
		/// <remarks>
		/// <para>Adds a new emoji to the tree.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("add", "(Lcom/lanvavia/prismoji/emoji/Emoji;)V", "")]
		public unsafe void Add (global::Prismoji.Xamarin.Emojis.Emoji emoji)
		{
			const string __id = "add.(Lcom/lanvavia/prismoji/emoji/Emoji;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null emoji goes to Java as a null reference; what add does with it is decided on
			// the Java side.
			__args [0] = new JniArgumentValue ((emoji == null) ? IntPtr.Zero : ((global::Java.Lang.Object) emoji).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// <para>Clear the tree.</para>
		/// </summary>
		/// <remarks>
		/// <para>Clear the tree.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			const string __id = "clear.()V";
		
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvavia.prismoji.emoji']/class[@name='EmojiTree']/method[@name='findEmoji' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("findEmoji", "(Ljava/lang/CharSequence;)Lcom/lanvavia/prismoji/emoji/Emoji;", "")]
		public unsafe global::Prismoji.Xamarin.Emojis.Emoji FindEmoji (global::Java.Lang.ICharSequence candidate)
		{
			// The candidate becomes a local JNI reference owned by this method and is always freed
			// in the finally block, even if the call throws.
			global::System.IntPtr native_candidate = global::Android.Runtime.CharSequence.ToLocalJniHandle (candidate);
			try {
				const string __id = "findEmoji.(Ljava/lang/CharSequence;)Lcom/lanvavia/prismoji/emoji/Emoji;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_candidate);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// A null handle turns into a null result, which is how a candidate with no match
				// comes back.
				return global::Java.Lang.Object.GetObject<Prismoji.Xamarin.Emojis.Emoji> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_candidate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvavia.prismoji.emoji']/class[@name='EmojiTree']/method[@name='findEmoji' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		public Prismoji.Xamarin.Emojis.Emoji FindEmoji (string candidate)
		{
			// A null string passes through as a null sequence. Otherwise a temporary Java string
			// is made and disposed right after the lookup so its reference is not held until
			// garbage collection.
			global::Java.Lang.String lcandidate = candidate == null ? null : new Java.Lang.String (candidate);
			var __ret = FindEmoji ((Java.Lang.ICharSequence) lcandidate);
			if (lcandidate != null)
				lcandidate.Dispose ();
			return __ret;
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanvavia/prismoji/emoji/EmojiTree", typeof (EmojiTree));

		/// <summary>
		/// <para>Represents a entry-node in the database.</para>
		/// </summary>
		/// <remarks>
		/// <para>Represents a entry-node in the database.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("com/lanvavia/prismoji/emoji/EmojiTree$EmojiNode", DoNotGenerateAcw=true)]
		public class EmojiNode : global::Java.Lang.Object {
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
			/// Protected, so only the runtime or subclasses can wrap an existing Java node; no
			/// public constructor creates one.
			/// </summary>
			protected EmojiNode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanvavia/prismoji/emoji/EmojiTree$EmojiNode", typeof (EmojiTree.EmojiNode));
		}
	}
}
