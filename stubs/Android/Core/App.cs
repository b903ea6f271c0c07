// Stand-in for Mono.Android's Android.App: the activity with its lifecycle (run by the device), the application context,
// dialogs (shown on the device's screen until dismissed) and the platform fragments declared in layouts.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;
using StandIn;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public string Theme { get; set; }
		public string Icon { get; set; }
	}

	public class Application : ContextWrapper
	{
		public static Context Context => Device.Current.App;
	}

	public class Activity : ContextWrapper
	{
		internal enum State { New, Created, Started, Resumed, Paused, Stopped, Destroyed }
		internal State Lifecycle;
		internal bool Finishing;
		internal readonly FrameLayout Content;
		internal readonly List<IHostedFragment> Fragments = new List<IHostedFragment>();
		internal View Focused;
		FragmentManager fragmentManager;

		public Activity()
		{
			Content = new FrameLayout(this) { Id = Android.Resource.Id.Content };
			Window = new Window();
		}

		public virtual Intent Intent { get; set; }
		public virtual Window Window { get; private set; }
		public virtual FragmentManager FragmentManager => fragmentManager ?? (fragmentManager = new FragmentManager(this));
		public virtual LayoutInflater LayoutInflater => LayoutInflater.From(this);
		public virtual View CurrentFocus => Focused != null && Focused.IsAttachedTo(Content) ? Focused : null;

		/// <summary>
		/// This is empty in the stub, so a subclass that skips base.OnCreate runs fine. Android
		/// throws SuperNotCalledException when an activity does not call through.
		/// </summary>
		protected virtual void OnCreate(Bundle savedInstanceState) {}
		protected virtual void OnResume() {}
		protected virtual void OnPause() {}
		protected virtual void OnStop() {}
		protected virtual void OnDestroy() {}
		protected virtual void OnSaveInstanceState(Bundle outState) {}

		public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e)
		{
			if (keyCode != Keycode.Back)
				return false;
			OnBackPressed();
			return true;
		}

		public virtual void OnBackPressed() { Finish(); }
		public virtual void Finish() { Device.Current.Finish(this); }

		public virtual void SetContentView(int layoutResID)
		{
			Content.RemoveAllViews();
			LayoutInflater.Inflate(layoutResID, Content, true);
		}

		public virtual void AddContentView(View view, ViewGroup.LayoutParams @params)
		{
			view.LayoutParameters = @params;
			Content.AddView(view);
		}

		public View FindViewById(int id) { return Content.FindViewById(id); }
		public T FindViewById<T>(int id) where T : View { return (T)FindViewById(id); }

		public void RunOnUiThread(Action action)
		{
			var device = Device.Current;
			if (device.OnUiThread)
				action();
			else
				device.Post(action);
		}

		// the device runs the lifecycle through these
		internal void PerformCreate(Bundle state) { Lifecycle = State.Created; OnCreate(state); }
		internal void PerformStart() { Lifecycle = State.Started; }
		internal void PerformResume() { Lifecycle = State.Resumed; OnResume(); }
		internal void PerformPause() { Lifecycle = State.Paused; OnPause(); }
		internal void PerformSaveInstanceState(Bundle state) { OnSaveInstanceState(state); }
		internal void PerformStop() { Lifecycle = State.Stopped; OnStop(); }

		internal void PerformDestroy()
		{
			Lifecycle = State.Destroyed;
			foreach (var fragment in Fragments.ToList())
				fragment.Destroy();
			OnDestroy();
		}
	}

	// A fragment hosted by an activity (platform or support fragment): what the inflater, the pager and the activity call.
	internal interface IHostedFragment
	{
		void Attach(Activity host, int id, Bundle state);
		View CreateView(LayoutInflater inflater, ViewGroup container);
		void Destroy();
		View View { get; }
	}

	public class Fragment : Java.Lang.Object, IHostedFragment
	{
		Bundle saved;

		public Activity Activity { get; private set; }
		public View View { get; private set; }
		public int Id { get; private set; }

		public virtual void OnCreate(Bundle savedInstanceState) {}
		public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) { return null; }
		public virtual void OnViewCreated(View view, Bundle savedInstanceState) {}
		public virtual void OnActivityCreated(Bundle savedInstanceState) {}

		void IHostedFragment.Attach(Activity host, int id, Bundle state)
		{
			Activity = host;
			Id = id;
			saved = state;
			host.Fragments.Add(this);
			OnCreate(saved);
		}

		View IHostedFragment.CreateView(LayoutInflater inflater, ViewGroup container)
		{
			View = OnCreateView(inflater, container, saved);
			if (View != null)
				OnViewCreated(View, saved);
			OnActivityCreated(saved);
			return View;
		}

		void IHostedFragment.Destroy() { Activity.Fragments.Remove(this); }
	}

	public class FragmentManager : Java.Lang.Object
	{
		readonly Activity host;
		internal FragmentManager(Activity host) { this.host = host; }

		public T FindFragmentById<T>(int id) where T : Fragment
		{
			return (T)host.Fragments.OfType<Fragment>().LastOrDefault(f => f.Id == id);
		}
	}

	public class Dialog : Java.Lang.Object
	{
		internal readonly Context Owner;
		internal string TitleText;
		internal View ContentView;

		/// <summary>
		/// The stub ignores themeResId, while on Android the dialog takes that theme.
		/// </summary>
		public Dialog(Context context, int themeResId)
		{
			Owner = context;
			Window = new Window();
		}

		public Window Window { get; private set; }
		internal bool IsShowing { get; private set; }

		public void SetTitle(string title) { TitleText = title; }

		public virtual void Show()
		{
			if (IsShowing)
				return;
			IsShowing = true;
			lock (Device.Current.Dialogs)
				Device.Current.Dialogs.Add(this);
		}

		public void Dismiss()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			lock (Device.Current.Dialogs)
				Device.Current.Dialogs.Remove(this);
		}
	}

	public class AlertDialog : Dialog
	{
		public const int ThemeHoloLight = 3;
		const int ButtonPositive = -1, ButtonNegative = -2;

		internal readonly List<(int Which, string Text, EventHandler<DialogClickEventArgs> Handler)> Buttons = new List<(int, string, EventHandler<DialogClickEventArgs>)>();

		internal AlertDialog(Context context, int theme) : base(context, theme) {}

		void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
		{
			Buttons.RemoveAll(b => b.Which == whichButton);
			Buttons.Add((whichButton, text, handler));
			Buttons.Sort((a, b) => b.Which.CompareTo(a.Which));
		}

		// the user presses a button: its handler runs, then the dialog goes
		internal void Press(int which)
		{
			var button = Buttons.First(b => b.Which == which);
			button.Handler?.Invoke(this, new DialogClickEventArgs());
			Dismiss();
		}

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog dialog;

			public Builder(Context context) : this(context, 0) {}
			public Builder(Context context, int themeResId) { dialog = new AlertDialog(context, themeResId); }

			public Builder SetTitle(string title) { dialog.TitleText = title; return this; }
			public Builder SetView(View view) { dialog.ContentView = view; return this; }
			public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton(ButtonPositive, text, handler); return this; }
			public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton(ButtonNegative, text, handler); return this; }

			/// <summary>
			/// This returns the one dialog the builder made, so every Create or Show gives the same
			/// instance. Android's builder makes a new dialog on each Create.
			/// </summary>
			public AlertDialog Create() { return dialog; }

			public AlertDialog Show()
			{
				dialog.Show();
				return dialog;
			}
		}
	}
}

namespace Android
{
	// The platform's own resource ids that layouts name as @android:id/...
	internal sealed class Resource
	{
		public sealed class Id
		{
			public const int Content = 0x01020002;
			public const int Empty = 0x01020004;
			public const int List = 0x0102000a;
			public const int Text1 = 0x01020014;

			// the ones layouts name (@android:id/list), by the name the console prints and takes
			internal static readonly Dictionary<string, int> Named = new Dictionary<string, int> { ["list"] = List, ["empty"] = Empty, ["text1"] = Text1 };
		}
	}
}
