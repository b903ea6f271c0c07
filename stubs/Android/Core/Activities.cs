// Stand-in for Android's activity manager: starts activities named by intents (flags ClearTop, ClearTask, NoHistory),
// runs their lifecycle in Android's order, finishes them and keeps the back stack; intents for other apps are shown as
// "opened ...".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;

namespace StandIn
{
	public partial class Device
	{
		internal readonly List<Activity> Stack = new List<Activity>();

		// the activity on top of the back stack, or null when the app is closed
		internal Activity Front => Stack.LastOrDefault();

		internal void StartActivity(Intent intent, Activity from)
		{
			// An intent with no component is never matched against the app's own activities here,
			// unlike Android, which resolves an implicit intent through declared intent filters
			// and may start one of them.
			if (intent.Component == null)
			{
				ShowOpened(intent.Describe());
				return;
			}
			if (!typeof(Activity).IsAssignableFrom(intent.Component))
				throw new InvalidOperationException("Unable to find explicit activity class " + intent.Component.FullName + "; have you declared this activity?");
			Post(() => Launch(intent));
		}

		void Launch(Intent intent)
		{
			var previous = Front;
			var type = intent.Component;
			var cleared = new List<Activity>();
			if (intent.Flags.HasFlag(ActivityFlags.ClearTask) && intent.Flags.HasFlag(ActivityFlags.NewTask))
				cleared.AddRange(Stack);
			else if (intent.Flags.HasFlag(ActivityFlags.ClearTop))
			{
				int index = Stack.FindLastIndex(a => a.GetType() == type);
				if (index >= 0)
					cleared.AddRange(Stack.Skip(index));
			}
			foreach (var activity in cleared)
				activity.Finishing = true;
			if (previous != null && previous.Lifecycle == Activity.State.Resumed)
				previous.PerformPause();
			var started = (Activity)Activator.CreateInstance(type);
			started.Intent = intent;
			Stack.Add(started);
			started.PerformCreate(null);
			started.PerformStart();
			started.PerformResume();
			if (previous != null && !cleared.Contains(previous) && (NoHistory(previous) || previous.Finishing))
				cleared.Add(previous);
			if (previous != null && !cleared.Contains(previous) && previous.Lifecycle != Activity.State.Stopped)
			{
				previous.PerformSaveInstanceState(new Bundle());
				previous.PerformStop();
			}
			foreach (var activity in cleared)
				Destroy(activity);
		}

		static bool NoHistory(Activity activity)
		{
			return activity.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true
				|| activity.Intent != null && activity.Intent.Flags.HasFlag(ActivityFlags.NoHistory);
		}

		internal void Finish(Activity activity)
		{
			if (activity.Finishing)
				return;
			activity.Finishing = true;
			Post(() =>
			{
				if (!Stack.Contains(activity))
					return;
				bool front = activity == Front;
				if (activity.Lifecycle == Activity.State.Resumed)
					activity.PerformPause();
				Stack.Remove(activity);
				var next = Front;
				if (front && next != null && next.Lifecycle == Activity.State.Stopped)
					next.PerformStart();
				if (front && next != null && next.Lifecycle != Activity.State.Resumed)
					next.PerformResume();
				Destroy(activity);
			});
		}

		void Destroy(Activity activity)
		{
			if (activity.Lifecycle == Activity.State.Destroyed)
				return;
			activity.Finishing = true;
			if (activity.Lifecycle == Activity.State.Resumed)
				activity.PerformPause();
			if (activity.Lifecycle != Activity.State.Stopped)
				activity.PerformStop();
			Stack.Remove(activity);
			lock (Dialogs)
				Dialogs.RemoveAll(d => d.Owner == activity);
			activity.PerformDestroy();
		}

		// the activity marked [Activity(MainLauncher = true)] starts, as when the user taps the app's icon
		public string Boot()
		{
			var launcher = Options.App.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
			if (launcher == null)
				return "error: no activity with MainLauncher = true in " + Options.App.GetName().Name;
			Post(() => StartActivity(new Intent(App, launcher).AddFlags(ActivityFlags.NewTask), null));
			return Settle();
		}

		// the back key: closes the open dialog, else goes to the front activity
		void Back()
		{
			var dialog = FrontDialog();
			if (dialog != null)
			{
				// Calls Dismiss, not Cancel, unlike Android, where the back key cancels a dialog
				// only if it is cancelable, which also raises its cancel event.
				dialog.Dismiss();
				return;
			}
			Front?.OnKeyDown(Android.Views.Keycode.Back, new Android.Views.KeyEvent());
		}

		internal Dialog FrontDialog()
		{
			lock (Dialogs)
				return Dialogs.LastOrDefault(d => d.Owner == Front || !(d.Owner is Activity));
		}
	}
}
