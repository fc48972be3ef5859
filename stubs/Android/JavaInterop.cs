// Stands in for Java.Interop (Java.Interop.dll): peer members, argument values and object references
// that the generated bindings call. There is no Java VM here: a call returns the default value
// (0 / false / an invalid reference) unless a replacement of that Java class has been registered
// with JniPeerMembers.RegisterReplacement; fields keep the values set on them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public enum JniObjectReferenceType { Invalid = 0, Local = 1, Global = 2 }

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}

		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
	}

	/// <summary>One JNI call argument. The fields overlap as in a C union; a Java object is passed by handle.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		/// <summary>
		/// Only these five fields exist in this stub, whereas Java.Interop's struct also has byte,
		/// char, short and double fields, so arguments of those types cannot be built here.
		/// </summary>
		[FieldOffset (0)] public readonly bool z;
		[FieldOffset (0)] public readonly int i;
		[FieldOffset (0)] public readonly long j;
		[FieldOffset (0)] public readonly float f;
		[FieldOffset (0)] public readonly IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (IJavaPeerable value) : this () { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }

		/// <summary>The object an object argument stands for (through the handle registry), or null.</summary>
		public object Object => JniEnvironment.Lookup (l);
	}

	/// <summary>
	/// Takes the place of the <c>JniArgumentValue*</c> parameter so that both a <c>stackalloc</c> pointer
	/// and a plain <c>null</c> (outside an unsafe context) bind to it.
	/// </summary>
	public sealed unsafe class JniArgs
	{
		readonly JniArgumentValue* values;

		JniArgs (JniArgumentValue* values) { this.values = values; }

		public static implicit operator JniArgs (JniArgumentValue* values) => values == null ? null : new JniArgs (values);

		internal static JniArgumentValue[] ToArray (JniArgs args, string signature)
		{
			int count = JniEnvironment.CountParameters (signature);
			var result = new JniArgumentValue [count];
			for (int n = 0; args != null && n < count; n++)
				result [n] = args.values [n];
			return result;
		}
	}

	public sealed class JniType
	{
		static readonly Dictionary<string, JniType> types = new Dictionary<string, JniType> ();

		JniType (string name)
		{
			Name = name;
			// In this stub the reference is a registry handle for this JniType rather than a
			// reference to a Java class, so JniEnvironment.Lookup on it returns the JniType
			// itself.
			PeerReference = new JniObjectReference (JniEnvironment.Register (this), JniObjectReferenceType.Global);
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }

		internal static JniType Of (string name)
		{
			lock (types) {
				if (!types.TryGetValue (name, out var type))
					types [name] = type = new JniType (name);
				return type;
			}
		}

		/// <summary>True when the object's managed type, a base or an interface is bound to this Java type.</summary>
		internal bool IsInstance (object value)
		{
			if (value == null)
				return false;
			bool Bound (Type t) => JNIEnv.GetJniName (t) == Name;
			for (var t = value.GetType (); t != null; t = t.BaseType)
				if (Bound (t))
					return true;
			return value.GetType ().GetInterfaces ().Any (Bound) || (value is string && Name == "java/lang/String");
		}
	}

	/// <summary>
	/// The object an argument or a result handle stands for: handles are issued by a registry of managed
	/// objects (Java.Lang.Object peers, and strings, lists and arrays passed as local references).
	/// </summary>
	public static class JniEnvironment
	{
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static long next;

		public static object Lookup (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (objects)
				return objects.TryGetValue (handle, out var value) ? value : null;
		}

		internal static IntPtr NewHandle () => new IntPtr (System.Threading.Interlocked.Increment (ref next));

		internal static IntPtr Register (object value)
		{
			var handle = NewHandle ();
			Register (handle, value);
			return handle;
		}

		internal static void Register (IntPtr handle, object value)
		{
			lock (objects)
				objects [handle] = value;
		}

		internal static void Unregister (IntPtr handle, object value)
		{
			lock (objects)
				if (objects.TryGetValue (handle, out var v) && ReferenceEquals (v, value))
					objects.Remove (handle);
		}

		/// <summary>Releases a local reference to a string, list or array; a peer lives on.</summary>
		internal static void Release (IntPtr handle)
		{
			var value = Lookup (handle);
			if (value != null && !(value is IJavaPeerable) && !(value is JniType))
				Unregister (handle, value);
		}

		/// <summary>Number of parameters in a JNI signature such as <c>(ILjava/lang/String;[I)V</c>.</summary>
		internal static int CountParameters (string signature)
		{
			int start = signature.IndexOf ('('), count = 0;
			for (int n = start + 1; start >= 0 && n < signature.Length && signature [n] != ')'; n++) {
				while (signature [n] == '[')
					n++;
				if (signature [n] == 'L')
					n = signature.IndexOf (';', n);
				count++;
			}
			return count;
		}
	}

	public class JniPeerMembers
	{
		static readonly Dictionary<string, Func<string, IJavaPeerable, JniArgumentValue[], object>> replacements =
			new Dictionary<string, Func<string, IJavaPeerable, JniArgumentValue[], object>> ();

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields ();
			StaticFields = new JniStaticFields ();
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => JniType.Of (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		/// <summary>
		/// Registers a managed replacement of a Java class (e.g. <c>eu/davidea/flexibleadapter/FlexibleAdapter</c>).
		/// It gets every constructor (<c>"&lt;init&gt;.(sig)V"</c>) and method call (<c>"name.(sig)ret"</c>) made on
		/// an instance of that class or on its static members, and answers with the result (null: the default).
		/// </summary>
		public static void RegisterReplacement (string jniTypeName, Func<string, IJavaPeerable, JniArgumentValue[], object> handler)
		{
			lock (replacements)
				replacements [jniTypeName] = handler;
		}

		internal object Call (string encodedMember, IJavaPeerable self, JniArgs args)
		{
			Func<string, IJavaPeerable, JniArgumentValue[], object> handler = null;
			lock (replacements)
				if (self == null || self.JniPeerMembers == null || !replacements.TryGetValue (self.JniPeerMembers.JniPeerTypeName, out handler))
					replacements.TryGetValue (JniPeerTypeName, out handler);
			return handler?.Invoke (encodedMember, self, JniArgs.ToArray (args, encodedMember));
		}

		internal static JniObjectReference ToReference (object value)
		{
			switch (value) {
			case null: return new JniObjectReference ();
			case IJavaObject o: return new JniObjectReference (o.Handle, JniObjectReferenceType.Local);
			default: return new JniObjectReference (JniEnvironment.Register (value), JniObjectReferenceType.Local);
			}
		}

		static T As<T> (object value) => value == null ? default (T) : (T) Convert.ChangeType (value, typeof (T));

		public sealed class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			/// <summary>
			/// Ignores the signature and the arguments and creates no Java object, so the peer only
			/// gets a fresh registry handle, whereas Java.Interop allocates the Java instance here.
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgs parameters)
				=> new JniObjectReference (JniEnvironment.NewHandle (), JniObjectReferenceType.Local);

			/// <summary>
			/// Also keeps what the Java base constructor would: a view its Context, a RecyclerView holder
			/// its item view (a binding constructor passes them on to Java only).
			/// </summary>
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgs parameters)
			{
				var args = JniArgs.ToArray (parameters, constructorSignature);
				if (self is Android.Views.View view && constructorSignature.StartsWith ("(Landroid/content/Context;", StringComparison.Ordinal))
					view.Context = args [0].Object as Android.Content.Context;
				if (self is Android.Support.V7.Widget.RecyclerView.ViewHolder holder && constructorSignature.StartsWith ("(Landroid/view/View;", StringComparison.Ordinal))
					holder.ItemView = args [0].Object as Android.Views.View;
				members.Call ("<init>." + constructorSignature, self, parameters);
			}

			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgs parameters) => members.Call (encodedMember, self, parameters);
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgs parameters) => As<bool> (members.Call (encodedMember, self, parameters));
			public char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgs parameters) => As<char> (members.Call (encodedMember, self, parameters));
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgs parameters) => As<int> (members.Call (encodedMember, self, parameters));
			public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgs parameters) => As<long> (members.Call (encodedMember, self, parameters));
			public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgs parameters) => As<float> (members.Call (encodedMember, self, parameters));
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgs parameters) => ToReference (members.Call (encodedMember, self, parameters));

			/// <summary>
			/// Dispatches exactly like a virtual call, so a replacement registered for self's own
			/// Java class answers even a call aimed at a base class's implementation, whereas a JNI
			/// nonvirtual call runs the declaring class's method.
			/// </summary>
			public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgs parameters) => InvokeVirtualVoidMethod (encodedMember, self, parameters);
			public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgs parameters) => InvokeVirtualBooleanMethod (encodedMember, self, parameters);
			public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgs parameters) => InvokeVirtualInt32Method (encodedMember, self, parameters);
			public float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgs parameters) => InvokeVirtualSingleMethod (encodedMember, self, parameters);
			public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgs parameters) => InvokeVirtualObjectMethod (encodedMember, self, parameters);

			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgs parameters) => InvokeVirtualVoidMethod (encodedMember, self, parameters);
			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgs parameters) => InvokeVirtualBooleanMethod (encodedMember, self, parameters);
			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgs parameters) => InvokeVirtualInt32Method (encodedMember, self, parameters);
			public float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgs parameters) => InvokeVirtualSingleMethod (encodedMember, self, parameters);
			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgs parameters) => InvokeVirtualObjectMethod (encodedMember, self, parameters);
		}

		public sealed class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			public void InvokeVoidMethod (string encodedMember, JniArgs parameters) => members.Call (encodedMember, null, parameters);
			public bool InvokeBooleanMethod (string encodedMember, JniArgs parameters) => As<bool> (members.Call (encodedMember, null, parameters));
			public int InvokeInt32Method (string encodedMember, JniArgs parameters) => As<int> (members.Call (encodedMember, null, parameters));
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgs parameters) => ToReference (members.Call (encodedMember, null, parameters));
		}

		/// <summary>Field values kept per object (a Java field lives as long as its object).</summary>
		public sealed class JniInstanceFields
		{
			/// <summary>
			/// Values are kept only in this managed table, per JniPeerMembers instance and per
			/// peer, with no Java object behind them, and a field that was never set reads as its
			/// type's default.
			/// </summary>
			readonly System.Runtime.CompilerServices.ConditionalWeakTable<IJavaPeerable, Dictionary<string, object>> values =
				new System.Runtime.CompilerServices.ConditionalWeakTable<IJavaPeerable, Dictionary<string, object>> ();

			T Get<T> (string encodedMember, IJavaPeerable self)
			{
				var fields = values.GetOrCreateValue (self);
				lock (fields)
					return fields.TryGetValue (encodedMember, out var v) ? (T) v : default (T);
			}

			void Set (string encodedMember, IJavaPeerable self, object value)
			{
				var fields = values.GetOrCreateValue (self);
				lock (fields)
					fields [encodedMember] = value;
			}

			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => Get<bool> (encodedMember, self);
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => Get<int> (encodedMember, self);
			public long GetInt64Value (string encodedMember, IJavaPeerable self) => Get<long> (encodedMember, self);
			public float GetSingleValue (string encodedMember, IJavaPeerable self) => Get<float> (encodedMember, self);
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => ToReference (Get<object> (encodedMember, self));
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, long value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, float value) => Set (encodedMember, self, value);
			/// <summary>
			/// Stores the managed object that the handle is registered for, so a handle missing
			/// from the registry stores null, whereas JNI stores the referenced Java object.
			/// </summary>
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Set (encodedMember, self, JniEnvironment.Lookup (value.Handle));
		}

		public sealed class JniStaticFields
		{
			readonly Dictionary<string, object> values = new Dictionary<string, object> ();

			T Get<T> (string encodedMember)
			{
				lock (values)
					return values.TryGetValue (encodedMember, out var v) ? (T) v : default (T);
			}

			void Set (string encodedMember, object value)
			{
				lock (values)
					values [encodedMember] = value;
			}

			public int GetInt32Value (string encodedMember) => Get<int> (encodedMember);
			public float GetSingleValue (string encodedMember) => Get<float> (encodedMember);
			public JniObjectReference GetObjectValue (string encodedMember) => ToReference (Get<object> (encodedMember));
			public void SetValue (string encodedMember, int value) => Set (encodedMember, value);
			public void SetValue (string encodedMember, float value) => Set (encodedMember, value);
			public void SetValue (string encodedMember, JniObjectReference value) => Set (encodedMember, JniEnvironment.Lookup (value.Handle));
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string[] typeParameters) { TypeParameters = typeParameters; }

		public string[] TypeParameters { get; }
	}

	/// <summary>Adds and removes C# event handlers that share one Java listener object (the implementor).</summary>
	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (!empty (impl))
				return;
			unsetListener (impl);
			implementor = null;
			impl.Dispose ();
		}
	}

	/// <summary>Java package name → managed type lookups registered by the bindings' __TypeRegistrations.</summary>
	public static class TypeManager
	{
		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (TypeManager.packages)
				for (int n = 0; n < packages.Length; n++)
					TypeManager.packages [packages [n]] = lookups [n];
		}

		/// <summary>The managed name that an entry <c>"javaName:ManagedName"</c> gives for the Java name, or null.</summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			string prefix = javaType + ":";
			return mappings.FirstOrDefault (m => m.StartsWith (prefix, StringComparison.Ordinal))?.Substring (prefix.Length);
		}

		/// <summary>The managed type bound to a Java class (<c>a/b/C</c>) through its package's lookup, or null.</summary>
		public static Type GetJavaToManagedType (string javaType)
		{
			int slash = javaType.LastIndexOf ('/');
			Converter<string, Type> lookup;
			lock (packages)
				packages.TryGetValue (slash < 0 ? "" : javaType.Substring (0, slash), out lookup);
			return lookup?.Invoke (javaType);
		}
	}
}
