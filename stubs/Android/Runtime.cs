// Stands in for Android.Runtime (Mono.Android.dll): JNIEnv, the Java collection wrappers, Register and
// the other attributes the generated bindings carry. Handles come from the registry in
// Java.Interop.JniEnvironment: a string, list, dictionary, set or array handed to "Java" is registered
// as a local reference (released by DeleteLocalRef or a TransferLocalRef read) and read back as the
// same managed object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property
			| AttributeTargets.Constructor | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	/// <summary>Marks members the Xamarin linker must keep; there is no linker here.</summary>
	[AttributeUsage (AttributeTargets.All)]
	public sealed class PreserveAttribute : Attribute
	{
		public bool Conditional { get; set; }
	}

	/// <summary>Called by the app's Resource tables; their ids are final here, so there is nothing to update.</summary>
	public static class ResourceIdManager
	{
		public static void UpdateIdValues () { }
	}

	public static class Extensions
	{
		/// <summary>The object as T: the peer is the managed object itself here.</summary>
		public static T JavaCast<T> (this IJavaObject instance) where T : class, IJavaObject
			=> instance == null ? null : instance as T ?? throw new InvalidCastException ($"Unable to convert instance of type '{instance.GetType ()}' to type '{typeof (T)}'.");

		public static IEnumerable<T> ToEnumerable<T> (this Java.Util.IList list) where T : class, IJavaObject
		{
			for (int n = 0; list != null && n < list.Size (); n++)
				yield return list.Get (n).JavaCast<T> ();
		}
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Method | AttributeTargets.Property)]
	public sealed class IntDefAttribute : Attribute
	{
		public string Type { get; set; }
		public string[] Fields { get; set; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	/// <summary>One argument of a JNIEnv.Call*Method call.</summary>
	public struct JValue
	{
		readonly long value;

		public JValue (bool value) { this.value = value ? 1 : 0; }
		public JValue (int value) { this.value = value; }
		public JValue (IntPtr value) { this.value = value.ToInt64 (); }
		public JValue (IJavaObject value) { this.value = value == null ? 0 : value.Handle.ToInt64 (); }
	}

	public static class JNINativeWrapper
	{
		/// <summary>Java calls the managed callback directly here, so the delegate is used as it is.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg ?? throw new ArgumentNullException (nameof (dlg));
	}

	/// <summary>
	/// The JNI calls of the bindings' invokers and implementors. Handles resolve through the registry; a
	/// call on a Java method has no Java code to run and gives the default value.
	/// </summary>
	public static unsafe class JNIEnv
	{
		static readonly Dictionary<string, IntPtr> methodIds = new Dictionary<string, IntPtr> ();

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		public static void DeleteLocalRef (IntPtr handle) => JniEnvironment.Release (handle);
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;
		public static void DeleteGlobalRef (IntPtr handle) { }

		public static IntPtr GetObjectClass (IntPtr handle)
		{
			var value = JniEnvironment.Lookup (handle);
			string name = value is IJavaPeerable p ? p.JniPeerMembers.JniPeerTypeName : value is string ? "java/lang/String" : "java/lang/Object";
			return JniType.Of (name).PeerReference.Handle;
		}

		public static bool IsInstanceOf (IntPtr handle, IntPtr klass)
			=> JniEnvironment.Lookup (klass) is JniType type && type.IsInstance (JniEnvironment.Lookup (handle));

		public static string GetClassNameFromInstance (IntPtr handle)
			=> ((JniType) JniEnvironment.Lookup (GetObjectClass (handle))).Name.Replace ('/', '.');

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			string key = ((JniEnvironment.Lookup (kls) as JniType)?.Name) + "." + name + "." + signature;
			lock (methodIds) {
				if (!methodIds.TryGetValue (key, out var id))
					methodIds [key] = id = new IntPtr (methodIds.Count + 1);
				return id;
			}
		}

		public static string GetJniName (Type type)
			=> type.GetCustomAttributes (typeof (RegisterAttribute), false).Cast<RegisterAttribute> ().FirstOrDefault ()?.Name;

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => false;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => false;
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod) => '\0';
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => '\0';
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => 0;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => 0;
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;

		/// <summary>A new instance of an implementor's Java class: a fresh handle that the peer's constructor registers.</summary>
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
			=> JniEnvironment.NewHandle ();

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : JniEnvironment.Register (text);

		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => Take (handle, transfer)?.ToString ();

		public static IntPtr NewArray<T> (T[] array) => array == null ? IntPtr.Zero : JniEnvironment.Register ((T[]) array.Clone ());

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			var items = Take (handle, transfer) as IList;
			if (items == null)
				return null;
			var result = Array.CreateInstance (elementType, items.Count);
			for (int n = 0; n < items.Count; n++)
				result.SetValue (Convert (items [n], elementType), n);
			return result;
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			var items = (IList) JniEnvironment.Lookup (src);
			for (int n = 0; n < dest.Length && n < items.Count; n++)
				dest [n] = (T) Convert (items [n], typeof (T));
		}

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			var items = (IList) JniEnvironment.Lookup (dest);
			for (int n = 0; n < src.Length && n < items.Count; n++)
				items [n] = src [n];
		}

		internal static object Convert (object value, Type type)
			=> value == null || type.IsInstanceOfType (value) ? value : System.Convert.ChangeType (value, type);

		/// <summary>The object the handle stands for; a TransferLocalRef handle is released.</summary>
		internal static object Take (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = JniEnvironment.Lookup (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JniEnvironment.Release (handle);
			return value;
		}
	}

	/// <summary>A Java list: the managed list it was made from, passed by handle.</summary>
	public class JavaList
	{
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.Take (handle, transfer) as IList;

		public static IntPtr ToLocalJniHandle (IList items) => items == null ? IntPtr.Zero : JniEnvironment.Register (items);
	}

	public class JavaList<T> : JavaList
	{
		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = JavaList.FromJniHandle (handle, transfer);
			return value as IList<T> ?? value?.Cast<T> ().ToList ();
		}

		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : JniEnvironment.Register (items);
	}

	public class JavaDictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.Take (handle, transfer) as IDictionary<K, V>;

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items) => items == null ? IntPtr.Zero : JniEnvironment.Register (items);
	}

	public class JavaSet<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.Take (handle, transfer) as ICollection<T>;

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => items == null ? IntPtr.Zero : JniEnvironment.Register (items);
	}

	public class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = JNIEnv.Take (handle, transfer) as IList;
			return value as IList<T> ?? value?.Cast<object> ().Select (v => (T) JNIEnv.Convert (v, typeof (T))).ToList ();
		}

		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : JniEnvironment.Register (items.ToArray ());
	}

	public static class CharSequence
	{
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value)
			=> JNIEnv.ToLocalJniHandle (value);
	}
}
