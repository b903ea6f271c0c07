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

	internal class Binder : Java.Lang.Object, IBinder
	{
	}

	public class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public void PutString(string key, string value) { values[key] = value; }
		public void PutInt(string key, int value) { values[key] = value; }
		public string GetString(string key) { return values.TryGetValue(key, out var v) ? v as string : null; }
		public int GetInt(string key) { return values.TryGetValue(key, out var v) && v is int i ? i : 0; }
	}

	public class Vibrator : Java.Lang.Object
	{
		/// <summary>
		/// Vibrate does nothing in this stub, unlike Android, which vibrates the device for the
		/// given number of milliseconds.
		/// </summary>
		public void Vibrate(long milliseconds) {}
	}
}

namespace Android.Runtime
{
	public class RaiseThrowableEventArgs : EventArgs
	{
		public bool Handled { internal get; set; }
	}

	public static class AndroidEnvironment
	{
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

		// an exception that reaches the UI thread's loop is offered to the app's handlers first
		internal static void Raise()
		{
			UnhandledExceptionRaiser?.Invoke(null, new RaiseThrowableEventArgs());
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
		public Location(string provider) {}
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}
}

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		readonly string text;
		Uri(string text) { this.text = text; }

		public static Uri Parse(string uriString) { return new Uri(uriString); }
		public override string ToString() { return text; }
	}

	public class NetworkInfo : Java.Lang.Object
	{
		internal NetworkInfo(bool connected) { IsConnected = connected; }
		public bool IsConnected { get; private set; }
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
	}

	// Animations end at once: the target property gets its final value when the animation starts.
	public class ObjectAnimator : Java.Lang.Object
	{
		Java.Lang.Object target;
		string property;
		int[] values;

		public static ObjectAnimator OfInt(Java.Lang.Object target, string propertyName, params int[] values)
		{
			return new ObjectAnimator { target = target, property = propertyName, values = values };
		}

		public ObjectAnimator SetDuration(long duration) { return this; }
		public void SetInterpolator(ITimeInterpolator value) {}

		public void Start()
		{
			if (values == null || values.Length == 0)
				return;
			// Only a ProgressBar's "progress" is set in this stub. Android animates any int
			// property of the target through its setter, but other targets are left unchanged
			// here.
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
			}
		}
	}
}

namespace Android.Text
{
	public class TextChangedEventArgs : EventArgs
	{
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
		MaskClass = 0xf,
		ClassText = 0x1,
		ClassNumber = 0x2,
		NumberFlagSigned = 0x1000,
		NumberFlagDecimal = 0x2000,
		TextVariationEmailAddress = 0x20,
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
