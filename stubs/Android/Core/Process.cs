// Stand-in for the app's process: on a phone each start of the app is a new process, so the app's static state (its singletons
// and caches) starts afresh and only the device's files and shared preferences remain. Here the app runs in the host's process:
// a device keeps the app's static fields as they were when it was made and puts them back when it is disposed.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace StandIn
{
	public partial class Device
	{
		readonly List<KeyValuePair<FieldInfo, object>> statics = new List<KeyValuePair<FieldInfo, object>>();

		void SaveStatics()
		{
			if (Options.App == null)
				return;
			var types = Options.App.GetTypes().Where(t => !t.ContainsGenericParameters).ToList();
			// the static fields of a generic class live in its closed forms, e.g. a singleton base class UserInfo<UserInfo_Droid>
			types.AddRange(types.SelectMany(t => Bases(t)).Where(b => b.IsConstructedGenericType && b.Assembly == Options.App && !b.ContainsGenericParameters).Distinct().ToList());
			foreach (var type in types)
				foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!field.IsLiteral && !field.IsInitOnly)
						statics.Add(new KeyValuePair<FieldInfo, object>(field, field.GetValue(null)));
		}

		static IEnumerable<System.Type> Bases(System.Type type)
		{
			for (var b = type.BaseType; b != null; b = b.BaseType)
				yield return b;
		}

		void RestoreStatics()
		{
			foreach (var entry in statics)
				entry.Key.SetValue(null, entry.Value);
		}
	}
}
