// Stand-in for Android's LayoutInflater: builds the view tree of Resources/layout/<Name>.axml (Name: the Resource.Layout field
// holding the id). Views are created by element name (widgets, fully qualified support/design/library names, app views),
// <include layout="@layout/x"/> and <fragment android:name="..."/> are expanded; id, text, hint, visibility, enabled, checked,
// src, tag and the number input types are set from the attributes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Text;
using Android.Widget;
using StandIn;

namespace Android.Views
{
	public class InflateException : Exception
	{
		public InflateException(string message, Exception inner) : base(message, inner) {}
	}

	public class LayoutInflater : Java.Lang.Object
	{
		static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
		static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

		LayoutInflater(Context context) { Context = context; }

		public Context Context { get; private set; }

		public static LayoutInflater From(Context context) { return new LayoutInflater(context); }

		public View Inflate(int resource, ViewGroup root) { return Inflate(resource, root, root != null); }

		public View Inflate(int resource, ViewGroup root, bool attachToRoot)
		{
			var file = Context.Resources.LayoutFile(resource);
			var xml = XDocument.Load(file, LoadOptions.SetLineInfo).Root;
			if (xml.Name.LocalName == "merge")
			{
				if (root == null || !attachToRoot)
					throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true", null);
				AddChildren(xml, root, file);
				return root;
			}
			var view = Create(xml, root, file);
			if (view is ViewGroup group)
				AddChildren(xml, group, file);
			if (root != null && attachToRoot)
			{
				root.AddView(view);
				return root;
			}
			return view;
		}

		void AddChildren(XElement parent, ViewGroup group, string file)
		{
			foreach (var element in parent.Elements())
			{
				switch (element.Name.LocalName)
				{
					case "include":
						var included = Include(element, group, file);
						if (included != null)
							group.AddView(included);
						break;
					case "fragment":
						group.AddView(Fragment(element, group, file));
						break;
					// The element is skipped, unlike Android, which gives focus to the enclosing
					// view.
					case "requestFocus":
						break;
					default:
						var view = Create(element, group, file);
						group.AddView(view);
						if (view is ViewGroup inner)
							AddChildren(element, inner, file);
						break;
				}
			}
		}

		View Include(XElement element, ViewGroup parent, string file)
		{
			var layout = (string)element.Attribute("layout") ?? "";
			if (!layout.StartsWith("@layout/"))
				throw Error(element, file, "You must specify a valid layout reference in <include>", null);
			var id = Context.Resources.IdOf("Layout", layout.Substring("@layout/".Length));
			if (id == null)
				throw new Resources.NotFoundException("layout/" + layout.Substring("@layout/".Length) + " is not in Resource.Layout");
			// An included layout whose root is <merge> throws here, because attachToRoot is false;
			// Android instead adds the merge's children to the parent.
			var view = Inflate(id.Value, parent, false);
			// Only the id and visibility of the <include> tag override the included root, unlike
			// Android, which also applies its layout_* attributes.
			var ownId = Attr(element, "id");
			if (ownId != null)
				view.Id = Id(ownId, element, file);
			var visibility = Attr(element, "visibility");
			if (visibility != null)
				view.Visibility = Visibility(visibility);
			return view;
		}

		View Fragment(XElement element, ViewGroup parent, string file)
		{
			var name = Attr(element, "name") ?? (string)element.Attribute("class");
			var type = FindType(name, t => typeof(IHostedFragment).IsAssignableFrom(t));
			if (type == null)
				throw Error(element, file, "Error inflating class fragment: no fragment class " + name, null);
			var host = Context as Activity ?? throw Error(element, file, "a <fragment> needs an activity to host it", null);
			var idText = Attr(element, "id");
			int id = idText != null ? Id(idText, element, file) : View.NoId;
			var fragment = (IHostedFragment)Activator.CreateInstance(type);
			fragment.Attach(host, id, null);
			var view = fragment.CreateView(this, parent) ?? throw Error(element, file, "Fragment " + name + " did not create a view.", null);
			if (view.Id == View.NoId)
				view.Id = id;
			return view;
		}

		View Create(XElement element, ViewGroup parent, string file)
		{
			var name = element.Name.LocalName == "view" ? (string)element.Attribute("class") : element.Name.LocalName;
			var type = FindType(name, t => typeof(View).IsAssignableFrom(t));
			if (type == null)
				throw Error(element, file, "Error inflating class " + name, null);
			View view;
			try
			{
				// Calls the one-argument (Context) constructor and passes no attribute set, unlike
				// Android, which uses the (Context, IAttributeSet) constructor, so a custom view
				// never reads its own XML attributes here.
				view = (View)Activator.CreateInstance(type, Context);
			}
			catch (Exception e)
			{
				throw Error(element, file, "Error inflating class " + name, e);
			}
			Apply(view, element, file);
			return view;
		}

		void Apply(View view, XElement element, string file)
		{
			var res = Context.Resources;
			try
			{
				var id = Attr(element, "id");
				if (id != null)
					view.Id = Id(id, element, file);
				var visibility = Attr(element, "visibility");
				if (visibility != null)
					view.Visibility = Visibility(visibility);
				if (Attr(element, "enabled") == "false")
					view.Enabled = false;
				var tag = Attr(element, "tag");
				if (tag != null)
					view.Tag = res.Text(tag);
				if (view is TextView text)
				{
					var value = Attr(element, "text");
					if (value != null)
						text.Text = res.Text(value);
					text.Hint = res.Text(Attr(element, "hint"));
					// Only number, numberSigned and numberDecimal change InputType; any other
					// value, such as text, textPassword or phone, adds 0, unlike Android, which
					// sets the matching class and flags.
					foreach (var type in (Attr(element, "inputType") ?? "").Split('|'))
						text.InputType |= type == "number" ? InputTypes.ClassNumber : type == "numberSigned" ? InputTypes.ClassNumber | InputTypes.NumberFlagSigned
							: type == "numberDecimal" ? InputTypes.ClassNumber | InputTypes.NumberFlagDecimal : 0;
				}
				if (view is CompoundButton button && Attr(element, "checked") == "true")
					button.Checked = true;
				var src = Attr(element, "src");
				if (view is ImageView image && src != null && src.StartsWith("@"))
					image.Drawable = new Android.Graphics.Drawables.Drawable { Name = Image(src) };
			}
			catch (Resources.NotFoundException e)
			{
				throw Error(element, file, e.Message, e);
			}
		}

		// "@drawable/x" or "@mipmap/x" whose file must exist
		string Image(string reference)
		{
			var parts = reference.TrimStart('@').Split('/');
			var kind = parts[0] == "mipmap" ? "Mipmap" : parts[0] == "color" ? "Color" : "Drawable";
			var id = Context.Resources.IdOf(kind, parts[1]);
			if (id == null)
				throw new Resources.NotFoundException(reference + " is not in Resource." + kind);
			return Context.Resources.ImageName(id.Value);
		}

		static ViewStates Visibility(string value)
		{
			return value == "gone" ? ViewStates.Gone : value == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
		}

		static string Attr(XElement element, string name)
		{
			return (string)element.Attribute(AndroidNs + name);
		}

		// "@+id/name", "@id/name" -> Resource.Id.name; "@android:id/name" -> the platform's id
		int Id(string value, XElement element, string file)
		{
			if (value.StartsWith("@android:id/") && Android.Resource.Id.Named.TryGetValue(value.Substring("@android:id/".Length), out var platform))
				return platform;
			var name = value.Substring(value.IndexOf('/') + 1);
			var id = Context.Resources.IdOf("Id", name);
			if (id == null)
				throw Error(element, file, "id/" + name + " is not in Resource.Id", new Resources.NotFoundException("id/" + name));
			return id.Value;
		}

		static InflateException Error(XElement element, string file, string message, Exception inner)
		{
			var line = ((IXmlLineInfo)element).LineNumber;
			return new InflateException("Binary XML file " + System.IO.Path.GetFileName(file) + " line #" + line + ": " + message, inner);
		}

		// the C# type for an element or fragment class name: Android.Widget/Views/Webkit for short names; for a qualified Java
		// name the same name with capitalised segments, else a type of that simple name in this stand-in or the app
		internal static Type FindType(string name, Func<Type, bool> fits)
		{
			if (string.IsNullOrEmpty(name))
				return null;
			lock (types)
			{
				var stub = typeof(View).Assembly;
				var app = Device.Current.Options.App;
				var key = app?.FullName + "|" + name;
				if (types.TryGetValue(key, out var known))
					return known;
				var simple = name.Substring(name.LastIndexOf('.') + 1);
				var candidates = new List<string>();
				if (name.Contains('.'))
					candidates.Add(string.Join(".", name.Split('.').Select(s => char.ToUpperInvariant(s[0]) + s.Substring(1))));
				else
					candidates.AddRange(new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select(ns => ns + name));
				var type = candidates.Select(c => stub.GetType(c) ?? app?.GetType(c)).FirstOrDefault(t => t != null && fits(t));
				if (type == null)
				{
					var all = stub.GetTypes().Concat(app?.GetTypes() ?? new Type[0]).Where(t => t.IsPublic && !t.IsAbstract && fits(t)).ToList();
					type = all.FirstOrDefault(t => string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase))
						?? all.FirstOrDefault(t => t.Name == simple);
				}
				if (type != null)
					types[key] = type;
				return type;
			}
		}
	}
}
