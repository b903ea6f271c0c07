// Stand-in for Android's SharedPreferences: the values of one preferences name, kept in a JSON file under the device's data
// folder ({"key": {"string": "..."}}), so that a new device on the same folder (a restart) finds them again.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandIn
{
	sealed class Preferences : Java.Lang.Object, ISharedPreferences
	{
		readonly string file;
		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public Preferences(string file)
		{
			this.file = file;
			if (!File.Exists(file))
				return;
			foreach (var entry in JObject.Parse(File.ReadAllText(file)).Properties())
			{
				var typed = (JProperty)entry.Value.First;
				switch (typed.Name)
				{
					// Stored types other than string, boolean and int are skipped, unlike Android,
					// which also keeps float, long and string-set values.
					case "string": values[entry.Name] = (string)typed.Value; break;
					case "boolean": values[entry.Name] = (bool)typed.Value; break;
					case "int": values[entry.Name] = (int)typed.Value; break;
				}
			}
		}

		// Android throws a ClassCastException when a key holds a value of another type.
		T Get<T>(string key, T defValue)
		{
			lock (values)
			{
				if (!values.TryGetValue(key, out var value))
					return defValue;
				if (value is T typed)
					return typed;
				throw new InvalidCastException(value.GetType().Name + " cannot be cast to " + typeof(T).Name + " (preference '" + key + "')");
			}
		}

		public string GetString(string key, string defValue) { return Get(key, defValue); }
		public bool GetBoolean(string key, bool defValue) { return Get(key, defValue); }
		public int GetInt(string key, int defValue) { return Get(key, defValue); }

		public ISharedPreferencesEditor Edit() { return new Editor(this); }

		void Save()
		{
			var json = new JObject();
			lock (values)
				foreach (var entry in values.OrderBy(v => v.Key, StringComparer.Ordinal))
				{
					var kind = entry.Value is string ? "string" : entry.Value is bool ? "boolean" : "int";
					json[entry.Key] = new JObject { [kind] = JToken.FromObject(entry.Value) };
				}
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllText(file, json.ToString(Formatting.Indented));
		}

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly Preferences owner;
			readonly Dictionary<string, object> changes = new Dictionary<string, object>();

			public Editor(Preferences owner) { this.owner = owner; }

			ISharedPreferencesEditor Put(string key, object value)
			{
				lock (changes)
					changes[key] = value;
				return this;
			}

			public ISharedPreferencesEditor PutString(string key, string value) { return Put(key, value); }
			public ISharedPreferencesEditor PutBoolean(string key, bool value) { return Put(key, value); }
			public ISharedPreferencesEditor PutInt(string key, int value) { return Put(key, value); }

			public bool Commit()
			{
				lock (owner.values)
				{
					lock (changes)
					{
						foreach (var change in changes)
							if (change.Value == null)
								owner.values.Remove(change.Key);   // putString(key, null) removes the key
							else
								owner.values[change.Key] = change.Value;
						changes.Clear();
					}
					owner.Save();
				}
				// Returns true whenever it gets here; a failed write throws out of Save instead of
				// giving false as Android's commit does.
				return true;
			}
		}
	}
}
