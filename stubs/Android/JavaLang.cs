// Stands in for the java.lang, java.io and java.util types of Mono.Android (Java.Lang.Object and the
// few Java classes the bindings and the app name). A Java.Lang.Object peer gets its Handle from the
// registry in Java.Interop.JniEnvironment, so GetObject<T>(handle) gives back the same managed object.
// The boxed values (Integer, Long, Boolean, String) hold their .NET value, as Mono.Android's implicit
// conversions from int, long, bool and string make them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	public interface ICharSequence : IJavaObject
	{
	}

	public interface IRunnable : IJavaObject
	{
		void Run ();
	}

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		/// <summary>A new Java object: registered under a fresh handle.</summary>
		public Object () : this (JniEnvironment.NewHandle (), JniHandleOwnership.TransferLocalRef)
		{
		}

		/// <summary>Wraps an existing handle; IntPtr.Zero leaves the peer without one until SetHandle.</summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle, JniObjectReferenceType.Global);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (Handle != IntPtr.Zero)
				JniEnvironment.Unregister (Handle, this);
			Handle = value;
			if (value != IntPtr.Zero)
				JniEnvironment.Register (value, this);
		}

		/// <summary>The peer registered for the handle, or null; InvalidCastException when it is no T.</summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			var value = JNIEnv.Take (handle, transfer);
			if (value is string s && typeof (T).IsAssignableFrom (typeof (String)))
				value = new String (s);
			if (value == null || value is T)
				return (T) value;
			throw new InvalidCastException ($"Unable to convert instance of type '{value.GetType ()}' to type '{typeof (T)}'.");
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		public virtual bool Equals (Object obj) => ReferenceEquals (this, obj);

		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (long value) => new Long (value);
		public static implicit operator Object (bool value) => new Boolean (value);
		public static implicit operator Object (string value) => value == null ? null : new String (value);

		/// <summary>The .NET value a boxed Java value holds (Integer, Long, Boolean, String), else the object itself.</summary>
		internal virtual object Value => this;

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			SetHandle (IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
		}
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence
	{
		readonly string value;

		public String (string value) { this.value = value; }

		internal override object Value => value;

		public override string ToString () => value;
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object
	{
		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number
	{
		readonly int value;

		public Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Integer (int value) : base (JniEnvironment.NewHandle (), JniHandleOwnership.TransferLocalRef) { this.value = value; }

		internal override object Value => value;

		public override string ToString () => value.ToString ();

		public static int NumberOfLeadingZeros (int i) => System.Numerics.BitOperations.LeadingZeroCount ((uint) i);
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Number
	{
		readonly long value;

		public Long (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Long (long value) : base (JniEnvironment.NewHandle (), JniHandleOwnership.TransferLocalRef) { this.value = value; }

		internal override object Value => value;

		public override string ToString () => value.ToString ();
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		readonly bool value;

		public Boolean (bool value) { this.value = value; }

		internal override object Value => value;

		public override string ToString () => value ? "true" : "false";
	}

	[Register ("java/lang/Character", DoNotGenerateAcw = true)]
	public sealed class Character : Object
	{
		public Character (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		public Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Enum", typeof (Enum));

		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>A Java method: answered by a replacement of the enum's Java class, else null.</summary>
		public string Name () => JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("name.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception
	{
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
	}

	[Register ("java/lang/StringBuilder", DoNotGenerateAcw = true)]
	public sealed class StringBuilder : Object
	{
	}
}

namespace Java.IO
{
	public interface ISerializable : IJavaObject
	{
	}

	/// <summary>A path on this machine's file system.</summary>
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		public File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public File (string pathname) { AbsolutePath = System.IO.Path.GetFullPath (pathname); }
		public File (File parent, string child) : this (System.IO.Path.Combine (parent.AbsolutePath, child)) { }

		public string AbsolutePath { get; }
		public string Path => AbsolutePath;

		public override string ToString () => AbsolutePath;
	}
}

namespace Java.Util
{
	public interface IComparator : IJavaObject
	{
	}

	[Register ("java/util/List", "", "")]
	public interface IList : IJavaObject
	{
		int Size ();
		Java.Lang.Object Get (int location);
	}

	/// <summary>A Java ArrayList (Serializable, as Java's is), so a list of Java objects can travel as an intent extra.</summary>
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class ArrayList : Java.Lang.Object, IList, Java.IO.ISerializable
	{
		readonly System.Collections.Generic.List<Java.Lang.Object> items = new System.Collections.Generic.List<Java.Lang.Object> ();

		public ArrayList () { }

		public virtual bool Add (Java.Lang.Object @object)
		{
			items.Add (@object);
			return true;
		}

		public virtual int Size () => items.Count;

		public virtual Java.Lang.Object Get (int index) => items [index];
	}

	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public abstract class Calendar : Java.Lang.Object
	{
		protected Calendar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		public Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
