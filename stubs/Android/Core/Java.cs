// Stand-in for Mono.Android's Java.Lang, Java.Util, Java.IO, Java.Security and Javax.Crypto(.Spec): the Java base object and
// the few Java types the app names. Java.Lang deliberately holds no String/Exception/Math (the app imports it beside System).
using System;
using System.Collections.Generic;

namespace Java.Lang
{
	public class Object : IDisposable
	{
		internal object Value;   // a .NET value carried by a wrapped object (string, array)

		internal int Disposals;   // the phone drops a disposed managed peer and hands out a new one (see Android.Views.Listener)

		public Object() {}

		public void Dispose()
		{
			Disposals++;
			Dispose(true);
		}

		protected virtual void Dispose(bool disposing) {}

		public static implicit operator Object(string value)
		{
			return value == null ? null : new Object { Value = value };
		}

		public static Object FromArray<T>(T[] value)
		{
			return value == null ? null : new Object { Value = value };
		}

		public T[] ToArray<T>()
		{
			if (Value is T[] same)
				return same;
			var list = new List<T>();
			foreach (var item in (System.Collections.IEnumerable)Value)
				list.Add((T)item);
			return list.ToArray();
		}

		public override string ToString()
		{
			return Value != null ? Value.ToString() : base.ToString();
		}
	}

	public interface ICharSequence : IDisposable
	{
	}

	// The string behind an ICharSequence (internal: Java.Lang must not hold a public String).
	internal class CharSequence : Object, ICharSequence
	{
		public CharSequence(string text) { Value = text ?? ""; }
	}

	public class Class : Object
	{
		Type type;
		public static Class FromType(Type type) { return new Class { type = type }; }
		public string Name => type.FullName;
	}
}

namespace Java.Util
{
	public class Locale : Java.Lang.Object
	{
		public Locale(string language, string country) { Language = language ?? ""; Country = country ?? ""; }
		public string Language { get; private set; }
		public string Country { get; private set; }

		public static Locale Parse(string name)
		{
			var parts = (name ?? "en_US").Replace('-', '_').Split('_');
			return new Locale(parts[0].ToLowerInvariant(), parts.Length > 1 ? parts[1].ToUpperInvariant() : "");
		}

		public override string ToString()
		{
			return Country.Length == 0 ? Language : Language + "_" + Country;
		}
	}

	// Only the type of an unused property of the app (UserInfo_Droid.PendingNotification).
	public class Dictionary : Java.Lang.Object
	{
	}
}

// Namespaces the app imports without using anything from them.
namespace Java.IO { internal class Placeholder {} }
namespace Java.Security { internal class Placeholder {} }
namespace Javax.Crypto { internal class Placeholder {} }
namespace Javax.Crypto.Spec { internal class Placeholder {} }
