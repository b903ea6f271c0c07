// Stand-in for Mono.Android's small platform namespaces: Android.OS (Bundle, Vibrator, binder), Android.Runtime,
// Android.Locations, Android.Net (network state from the device options), Android.Animation, Android.Provider, Android.Text,
// and placeholders for the namespaces the app imports but does not use.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using StandIn;

namespace Android.OS
{
	public interface IParcelable : IDisposable
	{
	}

	public interface IBinder : IDisposable
	{
	}

	public class Binder : Java.Lang.Object, IBinder
	{
	}

	public class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public void PutString(string key, string value) { values[key] = value; }
		public void PutInt(string key, int value) { values[key] = value; }
		public void PutBoolean(string key, bool value) { values[key] = value; }
		public string GetString(string key) { return values.TryGetValue(key, out var v) ? v as string : null; }
		public string GetString(string key, string defaultValue) { return values.TryGetValue(key, out var v) && v is string s ? s : defaultValue; }
		public int GetInt(string key) { return GetInt(key, 0); }
		public int GetInt(string key, int defaultValue) { return values.TryGetValue(key, out var v) && v is int i ? i : defaultValue; }
		public bool GetBoolean(string key) { return values.TryGetValue(key, out var v) && v is bool b && b; }
		public bool ContainsKey(string key) { return values.ContainsKey(key); }
		public int Size() { return values.Count; }
	}

	public class Vibrator : Java.Lang.Object
	{
		public void Vibrate(long milliseconds) {}
		public bool HasVibrator => true;
	}

	public class Handler : Java.Lang.Object
	{
		public bool Post(Action action) { Device.Current.Post(action); return true; }
	}
}

namespace Android.Runtime
{
	public class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs(Exception e) { Exception = e; }
		public Exception Exception { get; private set; }
		public bool Handled { get; set; }
	}

	public static class AndroidEnvironment
	{
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

		// an exception that reaches the UI thread's loop is offered to the app's handlers first
		internal static bool Raise(Exception e)
		{
			var args = new RaiseThrowableEventArgs(e);
			UnhandledExceptionRaiser?.Invoke(null, args);
			return args.Handled;
		}
	}

	// Called by the generated Resource.Designer.cs.
	public static class ResourceIdManager
	{
		public static void UpdateIdValues() {}
	}
}

namespace Android.Locations
{
	public class Location : Java.Lang.Object
	{
		public Location(string provider) { Provider = provider; }
		public string Provider { get; private set; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public float Accuracy { get; set; }
	}
}

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		readonly string text;
		Uri(string text) { this.text = text; }

		public static Uri Parse(string uriString) { return new Uri(uriString); }
		public string Scheme { get { int i = text.IndexOf(':'); return i > 0 ? text.Substring(0, i) : null; } }
		public override string ToString() { return text; }
	}

	public class NetworkInfo : Java.Lang.Object
	{
		internal NetworkInfo(bool connected) { IsConnected = connected; }
		public bool IsConnected { get; private set; }
		public bool IsConnectedOrConnecting => IsConnected;
	}

	public class ConnectivityManager : Java.Lang.Object
	{
		readonly bool network;
		internal ConnectivityManager(bool network) { this.network = network; }

		// no active network at all when the device is offline, as on a phone in flight mode
		public NetworkInfo ActiveNetworkInfo => network ? new NetworkInfo(true) : null;
	}
}

namespace Android.Animation
{
	public interface ITimeInterpolator : IDisposable
	{
		float GetInterpolation(float input);
	}

	public class ValueAnimator : Java.Lang.Object
	{
		public long Duration { get; protected set; }
	}

	// Animations end at once: the target property gets its final value when the animation starts.
	public class ObjectAnimator : ValueAnimator
	{
		Java.Lang.Object target;
		string property;
		int[] values;

		public static ObjectAnimator OfInt(Java.Lang.Object target, string propertyName, params int[] values)
		{
			return new ObjectAnimator { target = target, property = propertyName, values = values };
		}

		public ObjectAnimator SetDuration(long duration) { Duration = duration; return this; }
		public void SetInterpolator(ITimeInterpolator value) {}

		public void Start()
		{
			if (values == null || values.Length == 0)
				return;
			if (target is Android.Widget.ProgressBar bar && property == "progress")
				bar.Progress = values[values.Length - 1];
		}
	}
}

namespace Android.Provider
{
	public static class ContactsContract
	{
		public static class Contacts
		{
			public const string ContentType = "vnd.android.cursor.dir/contact";
		}

		public static class Data
		{
			public const string ContentType = "vnd.android.cursor.dir/data";
		}

		public static class CommonDataKinds
		{
			public static class Website
			{
				public const string ContentItemType = "vnd.android.cursor.item/website";
				public const string Url = "data1";
			}
		}

		public static class Intents
		{
			public static class Insert
			{
				public const string Data = "data";
				public const string Company = "company";
				public const string Postal = "postal";
				public const string Name = "name";
				public const string Phone = "phone";
				public const string Email = "email";
			}
		}
	}
}

namespace Android.Text
{
	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs(string text, int start, int before, int after)
		{
			Text = text;
			Start = start;
			BeforeCount = before;
			AfterCount = after;
		}
		public string Text { get; private set; }
		public int Start { get; private set; }
		public int BeforeCount { get; private set; }
		public int AfterCount { get; private set; }
	}

	public interface ISpanned : Java.Lang.ICharSequence
	{
	}

	sealed class Spanned : Java.Lang.Object, ISpanned
	{
		public Spanned(string text) { Value = text; }
	}

	public static class Html
	{
		// the text of the HTML, without its tags and entities
		public static ISpanned FromHtml(string source)
		{
			var text = Regex.Replace(source ?? "", "<br\\s*/?>", "\n", RegexOptions.IgnoreCase);
			text = Regex.Replace(text, "<[^>]*>", "");
			return new Spanned(System.Net.WebUtility.HtmlDecode(text));
		}
	}

	[Flags]
	public enum InputTypes
	{
		Null = 0,
		ClassText = 1,
		ClassNumber = 2,
		ClassPhone = 3,
		TextVariationUri = 0x10,
		TextVariationEmailAddress = 0x20,
		TextVariationPassword = 0x80,
		TextVariationWebEditText = 0xa0,
		TextFlagNoSuggestions = 0x80000,
	}
}

namespace Android.Content.PM { internal class Placeholder {} }
namespace Android.Net.Http { internal class Placeholder {} }
namespace Android.Telephony { internal class Placeholder {} }
namespace Android.Telecom { internal class Placeholder {} }
namespace Android.Media { internal class Placeholder {} }
namespace Android.Icu.Text { internal class Placeholder {} }
namespace Android.RenderScripts { internal class Placeholder {} }
namespace Android.Support.V7.Widget { internal class Placeholder {} }
