// Stand-in for Mono.Android's Android.Content.Res: the app's resources as a phone holds them. Names and ids come from the app's
// Resource class (Layout, Id, String, Drawable, Color, Mipmap, Style), texts and colours from Resources/values*/*.xml,
// layouts from Resources/layout/<Name>.axml, images from Resources/drawable*/ and mipmap*/. A missing one throws NotFoundException.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Android.Graphics.Drawables;
using Android.Util;

namespace Android.Content.Res
{
	public class Resources : Java.Lang.Object
	{
		public class NotFoundException : Exception
		{
			public NotFoundException(string message) : base(message) {}
		}

		public class Theme : Java.Lang.Object {}

		static readonly string[] Kinds = { "Layout", "Id", "String", "Drawable", "Color", "Mipmap", "Style" };
		readonly Dictionary<string, Dictionary<string, int>> ids = new Dictionary<string, Dictionary<string, int>>();
		readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>>();
		readonly Dictionary<string, string> strings = new Dictionary<string, string>();
		readonly Dictionary<string, int> colors = new Dictionary<string, int>();
		readonly string dir;

		internal Resources(Assembly app, string resourcesDir, string locale)
		{
			dir = resourcesDir;
			Configuration = new Configuration { Locale = Java.Util.Locale.Parse(locale) };
			// Fixed values, whatever the host screen, unlike Android, which reports the device's
			// real density and pixel size.
			DisplayMetrics = new DisplayMetrics { Density = 2f, WidthPixels = 1080, HeightPixels = 1920 };
			foreach (var kind in Kinds)
			{
				ids[kind] = new Dictionary<string, int>();
				names[kind] = new Dictionary<int, string>();
			}
			foreach (var type in app?.GetTypes().Where(t => t.Name == "Resource" && !t.IsNested) ?? Enumerable.Empty<Type>())
				foreach (var nested in type.GetNestedTypes().Where(n => ids.ContainsKey(n.Name)))
					foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
					{
						int value = (int)field.GetValue(null);
						ids[nested.Name][field.Name] = value;
						names[nested.Name][value] = field.Name;
					}
			var language = Configuration.Locale.Language;
			var country = Configuration.Locale.Country;
			// Only values, values-<language> and values-<language>-r<COUNTRY> are read, later
			// files overriding earlier names; folders with other qualifiers (values-v21,
			// values-night, values-land) are never used, unlike Android, which chooses among them
			// by the configuration.
			foreach (var folder in new[] { "values", "values-" + language, "values-" + language + "-r" + country })
				if (Directory.Exists(Path.Combine(dir, folder)))
					foreach (var file in Directory.GetFiles(Path.Combine(dir, folder), "*.xml").OrderBy(f => f, StringComparer.Ordinal))
						LoadValues(file);
		}

		void LoadValues(string file)
		{
			foreach (var element in XDocument.Load(file).Root.Elements())
			{
				var name = (string)element.Attribute("name");
				// Only <string> and <color> entries are kept; dimen, bool, integer, array and
				// plurals entries are skipped, unlike Android.
				switch (element.Name.LocalName)
				{
					case "string":
						strings[name] = Unescape(element.Value);
						break;
					case "color":
						colors[name] = ParseColor(element.Value.Trim());
						break;
				}
			}
		}

		// Android's string rules: quotes keep whitespace, otherwise runs of whitespace collapse; backslash escapes.
		static string Unescape(string raw)
		{
			var text = new StringBuilder();
			bool quoted = false, space = false;
			for (int i = 0; i < raw.Length; i++)
			{
				char c = raw[i];
				if (c == '\\' && i + 1 < raw.Length)
				{
					char n = raw[++i];
					text.Append(n == 'n' ? '\n' : n == 't' ? '\t' : n == 'u' && i + 4 < raw.Length ? (char)Convert.ToInt32(raw.Substring(i + 1, 4), 16) : n);
					if (n == 'u')
						i += 4;
					space = false;
				}
				else if (c == '"')
					quoted = !quoted;
				else if (char.IsWhiteSpace(c) && !quoted)
				{
					if (!space)
						text.Append(' ');
					space = true;
				}
				else
				{
					text.Append(c);
					space = false;
				}
			}
			return text.ToString().Trim(' ');
		}

		internal static int ParseColor(string value)
		{
			var hex = value.TrimStart('#');
			if (hex.Length == 3 || hex.Length == 4)
				hex = string.Concat(hex.Select(c => new string(c, 2)));
			uint argb = uint.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
			if (hex.Length == 6)
				argb |= 0xFF000000;
			return unchecked((int)argb);
		}

		public Configuration Configuration { get; private set; }
		public DisplayMetrics DisplayMetrics { get; private set; }

		// name of a resource id of a kind ("Layout", "Id", ...), or null
		internal string NameOf(string kind, int id)
		{
			return names[kind].TryGetValue(id, out var name) ? name : null;
		}

		internal int? IdOf(string kind, string name)
		{
			return ids[kind].TryGetValue(name, out var id) ? id : (int?)null;
		}

		internal string Require(string kind, int id)
		{
			var name = NameOf(kind, id);
			if (name == null)
				throw new NotFoundException(kind.ToLowerInvariant() + " resource ID #0x" + id.ToString("x"));
			return name;
		}

		static NotFoundException Missing(string kind, int id, string name, string where)
		{
			return new NotFoundException(kind.ToLowerInvariant() + " resource ID #0x" + id.ToString("x") + " (" + kind.ToLowerInvariant() + "/" + name + ") not found in " + where);
		}

		public string GetString(int id)
		{
			var name = Require("String", id);
			if (!strings.TryGetValue(name, out var text))
				throw Missing("String", id, name, "Resources/values");
			return text;
		}

		internal int GetColor(int id)
		{
			var name = Require("Color", id);
			if (!colors.TryGetValue(name, out var argb))
				throw Missing("Color", id, name, "Resources/values");
			return argb;
		}

		// "drawable/name" or "mipmap/name" of an image resource, after checking that its file exists
		internal string ImageName(int id)
		{
			var kind = NameOf("Drawable", id) != null ? "Drawable" : NameOf("Mipmap", id) != null ? "Mipmap" : NameOf("Color", id) != null ? "Color" : null;
			if (kind == null)
				throw new NotFoundException("drawable resource ID #0x" + id.ToString("x"));
			var name = NameOf(kind, id);
			if (kind == "Color")
				return "color/" + name;
			var folder = kind.ToLowerInvariant();
			bool found = Directory.Exists(dir) && Directory.GetDirectories(dir, folder + "*").Any(d =>
				Directory.GetFiles(d).Any(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase)));
			if (!found)
				throw Missing(kind, id, name, "Resources/" + folder);
			return folder + "/" + name;
		}

		/// <summary>
		/// The theme is ignored and the result is always a plain Drawable, never the BitmapDrawable
		/// or ColorDrawable Android would return, so a cast to those types fails here.
		/// </summary>
		public Drawable GetDrawable(int id, Theme theme) { return new Drawable { Name = ImageName(id) }; }

		internal string LayoutFile(int id)
		{
			var name = Require("Layout", id);
			var folder = Path.Combine(dir, "layout");
			var file = Directory.Exists(folder) ? Directory.GetFiles(folder).FirstOrDefault(f =>
				string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase)) : null;
			if (file == null)
				throw Missing("Layout", id, name, "Resources/layout");
			return file;
		}

		// a value of a layout attribute: a literal or @string/name
		internal string Text(string value)
		{
			if (value == null || !value.StartsWith("@string/"))
				return value;
			var name = value.Substring("@string/".Length);
			if (!strings.TryGetValue(name, out var text))
				throw new NotFoundException("string/" + name + " not found in Resources/values");
			return text;
		}
	}

	public class Configuration : Java.Lang.Object
	{
		public Java.Util.Locale Locale { get; internal set; }
	}

	public class AssetManager : Java.Lang.Object
	{
		readonly string dir;
		internal AssetManager(string assetsDir) { dir = assetsDir; }

		public Stream Open(string fileName)
		{
			var path = Path.Combine(dir, fileName);
			if (!File.Exists(path))
				throw new FileNotFoundException(fileName);
			return File.OpenRead(path);
		}
	}
}

namespace Android.Util
{
	public class DisplayMetrics : Java.Lang.Object
	{
		public float Density { get; internal set; }
		public int WidthPixels { get; internal set; }
		public int HeightPixels { get; internal set; }
	}
}
