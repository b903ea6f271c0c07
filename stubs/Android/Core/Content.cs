// Stand-in for Mono.Android's Android.Content: contexts (the device's resources, services and shared preferences), intents
// (one for another app is shown as "opened ...") and the shared preferences' interfaces.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.Res;
using Android.OS;
using StandIn;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public const string InputMethodService = "input_method";
		public const string ConnectivityService = "connectivity";
		internal const string VibratorService = "vibrator";

		public virtual Resources Resources => Device.Current.Res;
		public virtual AssetManager Assets => Device.Current.Assets;
		public virtual Context ApplicationContext => Application.Context;

		public string GetString(int resId) { return Resources.GetString(resId); }

		public virtual void StartActivity(Intent intent) { Device.Current.StartActivity(intent, this as Activity); }
		public void StartActivity(Type type) { StartActivity(new Intent(this, type)); }

		public virtual Java.Lang.Object GetSystemService(string name) { return Device.Current.GetSystemService(name); }

		public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
		{
			return Device.Current.GetPreferences(name);
		}
	}

	public class ContextWrapper : Context
	{
		/// <summary>
		/// BaseContext is the context itself in this stub; on Android a ContextWrapper returns the
		/// context it wraps, which is null until one is attached.
		/// </summary>
		public Context BaseContext => this;
	}

	public enum FileCreationMode { Private = 0 }

	[Flags]
	public enum ActivityFlags
	{
		NoHistory = 0x40000000,
		NewTask = 0x10000000,
		ClearTop = 0x04000000,
		ClearTask = 0x00008000,
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionDial = "android.intent.action.DIAL";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionInsert = "android.intent.action.INSERT";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ExtraEmail = "android.intent.extra.EMAIL";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraText = "android.intent.extra.TEXT";
		internal const string ExtraIntent = "android.intent.extra.INTENT";
		internal const string ExtraTitle = "android.intent.extra.TITLE";

		internal readonly Dictionary<string, object> Extras = new Dictionary<string, object>();

		public Intent(string action) { Action = action; }
		public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		/// <summary>
		/// The context argument is ignored here, while Android takes the component's package name
		/// from it.
		/// </summary>
		public Intent(Context packageContext, Type type) { Component = type; }

		internal Type Component { get; private set; }
		internal string Action { get; private set; }
		internal Android.Net.Uri Data { get; private set; }
		internal string Type { get; private set; }
		internal ActivityFlags Flags { get; private set; }

		// as on Android, setting the type clears the data
		public Intent SetType(string type) { Data = null; Type = type; return this; }
		public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
		public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

		public Intent PutExtra(string name, string value) { Extras[name] = value; return this; }
		public Intent PutExtra(string name, string[] value) { Extras[name] = value; return this; }
		public Intent PutExtra(string name, IParcelable value) { Extras[name] = value; return this; }

		public string GetStringExtra(string name) { return Extras.TryGetValue(name, out var v) ? v as string : null; }

		public static Intent CreateChooser(Intent target, string title)
		{
			var chooser = new Intent(ActionChooser);
			chooser.Extras[ExtraIntent] = target;
			chooser.Extras[ExtraTitle] = title;
			return chooser;
		}

		// How an intent for another app is shown on the screen: "opened <uri or action> ...".
		internal string Describe()
		{
			if (Action == ActionChooser && Extras.TryGetValue(ExtraIntent, out var target))
				return ((Intent)target).Describe();
			var parts = new List<string> { Data != null ? Data.ToString() : Action };
			if (Data != null && Action != ActionView && Action != ActionDial)
				parts.Insert(0, Action);
			if (Type != null)
				parts.Add("(" + Type + ")");
			foreach (var extra in Extras)
				parts.Add(extra.Key.Replace("android.intent.extra.", "") + "=" + DescribeValue(extra.Value));
			return string.Join(" ", parts);
		}

		static string DescribeValue(object value)
		{
			if (value is string[] array)
				return string.Join(",", array);
			return value?.ToString();
		}

		public override string ToString() { return Component != null ? Component.Name : Describe(); }
	}

	public class ContentValues : Java.Lang.Object, IParcelable
	{
		readonly Dictionary<string, string> values = new Dictionary<string, string>();
		public void Put(string key, string value) { values[key] = value; }
		public override string ToString() { return string.Join(",", values.Select(v => v.Key + ":" + v.Value)); }
	}

	public class DialogClickEventArgs : EventArgs
	{
	}

	public interface ISharedPreferences : IDisposable
	{
		ISharedPreferencesEditor Edit();
		string GetString(string key, string defValue);
		bool GetBoolean(string key, bool defValue);
		int GetInt(string key, int defValue);
	}

	public interface ISharedPreferencesEditor : IDisposable
	{
		ISharedPreferencesEditor PutString(string key, string value);
		ISharedPreferencesEditor PutBoolean(string key, bool value);
		ISharedPreferencesEditor PutInt(string key, int value);
		bool Commit();
	}
}
