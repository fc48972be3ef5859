// Stands in for Android's resource system (Android.Content.Res.Resources, AssetManager, LayoutInflater's
// reading of layout XML) and Xamarin's layout bindings (Xamarin.Android.Design.LayoutBinding). The app
// ships its resources as plain files (Resources/layout, values, drawable, mipmap, xml and Assets/ beside
// its assembly, see AndroidRuntime.ResourceDirectory); the numeric ids come from the app's own generated
// Resource class (its nested Id, Layout, String, ... tables), found by reflection at run time.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object
	{
		Resources () { }

		/// <summary>The one resource table of this process (the app's).</summary>
		public static Resources System { get; } = new Resources ();

		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics ();

		public string GetString (int id) => ResourceTable.Text ("string", id);

		public string GetString (int id, params Java.Lang.Object[] formatArgs) => ResourceTable.Format (GetString (id), formatArgs);

		public string GetText (int id) => GetString (id);

		/// <summary>
		/// The id of a resource name, or 0. A view id name that no table holds (one a bound library's own
		/// views use) gets an id of its own, as a layout's @+id/ name does.
		/// </summary>
		public int GetIdentifier (string name, string defType, string defPackage)
		{
			try {
				return ResourceTable.Id (defType, name);
			} catch (NotFoundException) {
				return 0;
			}
		}

		/// <summary>The colour as an ARGB int, from "#RRGGBB" or "#AARRGGBB".</summary>
		public int GetColor (int id)
		{
			string hex = ResourceTable.Text ("color", id).TrimStart ('#');
			int argb = Convert.ToInt32 (hex, 16);
			return hex.Length <= 6 ? unchecked ((int) 0xFF000000) | argb : argb;
		}

		/// <summary>The drawable or mipmap's image file as a bitmap drawable.</summary>
		public Drawable GetDrawable (int id) => new BitmapDrawable (this, BitmapFactory.DecodeFile (ResourceTable.FilePath (id)));

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public class NotFoundException : Exception
		{
			public NotFoundException (string message) : base (message) { }
		}
	}

	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed class AssetManager : Java.Lang.Object
	{
		internal static readonly AssetManager Instance = new AssetManager ();

		AssetManager () { }

		/// <summary>A file of the app's Assets/ folder.</summary>
		public Stream Open (string fileName) => File.OpenRead (Path.Combine (AndroidRuntime.ResourceDirectory, "Assets", fileName));
	}

	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public class ColorStateList : Java.Lang.Object
	{
		public ColorStateList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>
	/// Resource ids and names (from the app's Resource class), the values (values/*.xml) and the files
	/// (layout/, xml/, drawable/, mipmap/) of the app's Resources folder, and the layout inflater.
	/// </summary>
	static class ResourceTable
	{
		static readonly object gate = new object ();
		static Dictionary<string, int> ids;              // "kind/name" -> id
		static Dictionary<int, string> names;            // id -> "kind/name"
		static Dictionary<string, XElement> values;      // "kind/name" -> element of values/*.xml
		static Dictionary<string, Type> viewTypes;       // layout tag -> view type
		static int nextId = 0x7f7f0000;

		static void Load ()
		{
			lock (gate) {
				if (ids != null)
					return;
				var byName = new Dictionary<string, int> ();
				var byId = new Dictionary<int, string> ();
				void Add (string key, int id)
				{
					byName [key] = id;
					byId.TryAdd (id, key);
				}
				Add ("id/content", Android.Resource.Id.Content);
				Add ("id/home", Android.Resource.Id.Home);
				Add ("id/icon", Android.Resource.Id.Icon);
				Add ("id/list", Android.Resource.Id.List);
				Add ("id/text1", Android.Resource.Id.Text1);
				Add ("id/text2", Android.Resource.Id.Text2);
				var table = AppAssemblies ().SelectMany (a => SafeTypes (a))
					.FirstOrDefault (t => t.Name == "Resource" && t.GetNestedType ("Layout") != null && t.GetNestedType ("Id") != null);
				foreach (var kind in table?.GetNestedTypes () ?? Type.EmptyTypes)
					foreach (var f in kind.GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.IsLiteral && f.FieldType == typeof (int)))
						Add (kind.Name.ToLowerInvariant () + "/" + f.Name, (int) f.GetRawConstantValue ());
				var vals = new Dictionary<string, XElement> ();
				string dir = Path.Combine (AndroidRuntime.ResourceDirectory, "Resources", "values");
				foreach (var file in Directory.Exists (dir) ? Directory.GetFiles (dir, "*.xml") : new string [0])
					foreach (var e in XDocument.Load (file).Root.Elements ().Where (e => e.Attribute ("name") != null))
						vals [(e.Name.LocalName == "string-array" ? "array" : e.Name.LocalName) + "/" + (string) e.Attribute ("name")] = e;
				values = vals;
				names = byId;
				ids = byName;
			}
		}

		/// <summary>The app's assembly (the [Application] class's) and the assemblies it references.</summary>
		internal static IEnumerable<Assembly> AppAssemblies ()
		{
			var app = AndroidRuntime.AppAssembly;
			if (app == null)
				return AppDomain.CurrentDomain.GetAssemblies ();
			var list = new List<Assembly> { app };
			foreach (var name in app.GetReferencedAssemblies ())
				try {
					list.Add (Assembly.Load (name));
				} catch (IOException) {
				}
			return list;
		}

		static IEnumerable<Type> SafeTypes (Assembly assembly)
		{
			try {
				return assembly.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				return e.Types.Where (t => t != null);
			}
		}

		/// <summary>"kind/name" of an id (kind as in the Resource class: id, layout, string, drawable, ...), or null.</summary>
		internal static string Name (int id)
		{
			Load ();
			lock (gate)
				return names.TryGetValue (id, out var name) ? name : null;
		}

		/// <summary>The id of a resource name; a view id named only in a layout gets a new id of its own.</summary>
		internal static int Id (string kind, string name)
		{
			Load ();
			lock (gate) {
				string key = kind + "/" + name;
				if (!ids.TryGetValue (key, out int id)) {
					if (kind != "id")
						throw new Resources.NotFoundException ("Resource " + key + " not found");
					ids [key] = id = nextId++;
					names [id] = key;
				}
				return id;
			}
		}

		static string NameOf (string kind, int id)
		{
			string key = Name (id);
			if (key == null || !key.StartsWith (kind + "/", StringComparison.Ordinal))
				throw new Resources.NotFoundException ($"{kind} resource ID #0x{id:x} not found");
			return key.Substring (kind.Length + 1);
		}

		internal static XElement Value (string kind, int id)
		{
			string key = kind + "/" + NameOf (kind, id);
			lock (gate)
				return values.TryGetValue (key, out var e) ? e : throw new Resources.NotFoundException (key + " not found in values");
		}

		internal static string Text (string kind, int id) => Resolve (Value (kind, id).Value);

		/// <summary>The items of a string array named "@array/name".</summary>
		internal static string[] Array (string reference)
		{
			Load ();
			lock (gate)
				return values.TryGetValue ("array/" + reference.Substring (reference.IndexOf ('/') + 1), out var e)
					? e.Elements ("item").Select (i => Resolve (i.Value)).ToArray ()
					: throw new Resources.NotFoundException (reference + " not found in values");
		}

		/// <summary>A layout attribute or value text: "@string/name" (or @color/...) is looked up, escapes are undone.</summary>
		internal static string Resolve (string text)
		{
			var m = Regex.Match (text ?? "", @"^@(\w+)/(\w+)$");
			if (m.Success) {
				Load ();
				lock (gate)
					if (values.TryGetValue (m.Groups [1].Value + "/" + m.Groups [2].Value, out var e))
						return Resolve (e.Value);
			}
			return text?.Replace ("\\n", "\n").Replace ("\\'", "'").Replace ("\\\"", "\"");
		}

		/// <summary>Java's String.format for the forms strings.xml uses: %s, %d, %1$s, %2$d, %%, %n.</summary>
		internal static string Format (string format, Java.Lang.Object[] args)
		{
			int next = 0;
			return Regex.Replace (format, @"%(?:(\d+)\$)?([sdn%])", m => {
				switch (m.Groups [2].Value) {
				case "%": return "%";
				case "n": return "\n";
				}
				int index = m.Groups [1].Success ? int.Parse (m.Groups [1].Value) - 1 : next++;
				if (args == null || index >= args.Length)
					throw new FormatException ("Missing format argument for " + m.Value);
				return args [index]?.Value?.ToString () ?? "null";
			});
		}

		/// <summary>The file of a drawable, mipmap, layout or xml resource.</summary>
		internal static string FilePath (int id)
		{
			string key = Name (id) ?? throw new Resources.NotFoundException ($"Resource ID #0x{id:x} not found");
			string dir = Path.Combine (AndroidRuntime.ResourceDirectory, "Resources", Path.GetDirectoryName (key));
			string name = Path.GetFileName (key);
			return (Directory.Exists (dir) ? Directory.GetFiles (dir, name + ".*").FirstOrDefault () : null)
				?? throw new Resources.NotFoundException ("File for " + key + " not found in " + dir);
		}

		internal static XElement Xml (int id) => XDocument.Load (FilePath (id)).Root;

		/// <summary>The view tree of a layout: the view type from each tag, attributes id, text, hint, visibility, checked, enabled.</summary>
		internal static View InflateLayout (Context context, int layoutId)
		{
			if (!(Name (layoutId) ?? "").StartsWith ("layout/", StringComparison.Ordinal))
				throw new Resources.NotFoundException ($"Layout resource ID #0x{layoutId:x} not found");
			return CreateView (context, Xml (layoutId));
		}

		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

		static View CreateView (Context context, XElement e)
		{
			var type = ViewType (e.Name.LocalName);
			var view = (View) (type.GetConstructor (new [] { typeof (Context) })?.Invoke (new object [] { context })
				?? type.GetConstructor (new [] { typeof (Context), typeof (IAttributeSet) })?.Invoke (new object [] { context, null })
				?? throw new InvalidOperationException ("No view constructor on " + type));
			foreach (var a in e.Attributes ().Where (a => a.Name.Namespace == android)) {
				string value = Resolve (a.Value);
				switch (a.Name.LocalName) {
				case "id":
					view.Id = Id ("id", a.Value.Substring (a.Value.IndexOf ('/') + 1));
					break;
				case "text" when view is TextView text:
					text.Text = value;
					break;
				case "hint" when view is TextView text:
					text.Hint = value;
					break;
				case "hint" when view is Android.Support.Design.Widget.TextInputLayout input:
					input.Hint = value;
					break;
				case "visibility":
					view.Visibility = value == "gone" ? ViewStates.Gone : value == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
					break;
				case "checked" when view is CompoundButton button:
					button.Checked = value == "true";
					break;
				case "enabled":
					view.Enabled = value != "false";
					break;
				}
			}
			if (view is ViewGroup group)
				foreach (var child in e.Elements ())
					group.AddView (CreateView (context, child));
			return view;
		}

		/// <summary>
		/// A tag's view type: a short name is a framework view (View, Android.Widget.*); a dotted name is the
		/// type registered for that Java class ([Register ("a/b/C")]) or a C# type of that full name.
		/// </summary>
		static Type ViewType (string tag)
		{
			lock (gate) {
				if (viewTypes == null) {
					viewTypes = new Dictionary<string, Type> ();
					foreach (var t in AppAssemblies ().Append (typeof (View).Assembly).Distinct ().SelectMany (SafeTypes).Where (t => typeof (View).IsAssignableFrom (t))) {
						viewTypes.TryAdd (t.FullName, t);
						if (t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r)
							viewTypes.TryAdd (r.Name.Replace ('/', '.'), t);
					}
				}
				string name = tag.Contains ('.') ? tag : tag == "View" ? "android.view.View" : "android.widget." + tag;
				return viewTypes.TryGetValue (name, out var type) ? type : throw new InvalidOperationException ("Binary XML: Error inflating class " + tag);
			}
		}
	}
}

namespace Xamarin.Android.Design
{
	public delegate global::Java.Lang.Object OnLayoutItemNotFoundHandler (int resourceId, Type expectedViewType);

	/// <summary>Base of the generated layout bindings: finds each view once, by id, in the activity or view bound.</summary>
	public abstract class LayoutBinding
	{
		readonly global::Android.App.Activity boundActivity;
		readonly global::Android.Views.View boundView;
		readonly OnLayoutItemNotFoundHandler onLayoutItemNotFound;

		protected LayoutBinding (global::Android.App.Activity activity, OnLayoutItemNotFoundHandler onLayoutItemNotFound = null)
		{
			boundActivity = activity ?? throw new ArgumentNullException (nameof (activity));
			this.onLayoutItemNotFound = onLayoutItemNotFound;
		}

		protected LayoutBinding (global::Android.Views.View view, OnLayoutItemNotFoundHandler onLayoutItemNotFound = null)
		{
			boundView = view ?? throw new ArgumentNullException (nameof (view));
			this.onLayoutItemNotFound = onLayoutItemNotFound;
		}

		protected T FindView<T> (int resourceId, ref T cachedField) where T : global::Android.Views.View
		{
			if (cachedField != null)
				return cachedField;
			var view = boundActivity != null ? boundActivity.FindViewById (resourceId) : boundView.FindViewById (resourceId);
			if (view == null && onLayoutItemNotFound != null)
				view = onLayoutItemNotFound (resourceId, typeof (T)) as global::Android.Views.View;
			return cachedField = (T) view;
		}
	}
}
