// Stand-in for the phone itself: the device that runs the app's activities on one UI thread (a single-threaded
// SynchronizationContext, in the device locale's culture), keeps the back stack, dialogs, toasts and "opened ..." lines, the
// shared preferences and the system services, and waits until the app is idle after each user action. The console
// (Console.cs) drives it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Views;

namespace StandIn
{
	public class DeviceOptions
	{
		public Assembly App;
		public string ResourcesDir;
		public string AssetsDir;
		public string DataDir;
		public string Locale = "en_US";
		public double? Latitude, Longitude;
		public bool Network = true;
		public int IdleTimeoutMs = 15000;
	}

	// What the console can do with a map view (libs' map implements it).
	public interface IConsoleMap
	{
		void TapMarker(int n);
		void TapInfoWindow(int n);
	}

	public partial class Device : IDisposable
	{
		static readonly AsyncLocal<Device> flow = new AsyncLocal<Device>(OnFlowChanged);
		static Device last;

		public static Device Current => flow.Value ?? last;
		public DeviceOptions Options { get; private set; }

		internal Resources Res { get; private set; }
		internal AssetManager Assets { get; private set; }
		internal Application App { get; private set; }

		readonly Thread thread;
		readonly UiContext context;
		readonly Queue<Action> queue = new Queue<Action>();
		readonly List<Task> tracked = new List<Task>();
		bool running, stopping;
		int asyncOps, workers, requests;

		public Device(DeviceOptions options)
		{
			Options = options;
			options.ResourcesDir = options.ResourcesDir ?? Path.Combine(AppContext.BaseDirectory, "Resources");
			options.AssetsDir = options.AssetsDir ?? Path.Combine(AppContext.BaseDirectory, "Assets");
			options.DataDir = options.DataDir ?? Path.Combine(AppContext.BaseDirectory, "data");
			Directory.CreateDirectory(options.DataDir);
			// the app's own files (Environment.SpecialFolder.Personal) live in the device's folder, as on a phone
			Directory.CreateDirectory(Path.Combine(options.DataDir, "Documents"));
			Environment.SetEnvironmentVariable("HOME", options.DataDir);
			last = this;
			Res = new Resources(options.App, options.ResourcesDir, options.Locale);
			Assets = new AssetManager(options.AssetsDir);
			App = new Application();
			SaveStatics();
			HttpWatch.Start();
			context = new UiContext(this);
			thread = new Thread(Loop) { IsBackground = true, Name = "UI thread" };
			thread.Start();
		}

		// ---- the UI thread ----

		sealed class UiContext : SynchronizationContext
		{
			readonly Device device;
			public UiContext(Device device) { this.device = device; }
			public override void Post(SendOrPostCallback d, object state) { device.Post(() => d(state)); }
			/// <summary>
			/// Send waits at most IdleTimeoutMs and then throws TimeoutException, unlike the base
			/// SynchronizationContext, which runs the callback inline on the caller's thread and
			/// never times out.
			/// </summary>
			public override void Send(SendOrPostCallback d, object state) { device.Invoke(() => { d(state); return 0; }); }
			public override void OperationStarted() { Interlocked.Increment(ref device.asyncOps); }
			public override void OperationCompleted() { Interlocked.Decrement(ref device.asyncOps); }
			/// <summary>
			/// A copy is this same context, so work posted through it still reaches the UI thread;
			/// the base class returns a new plain context that posts to the thread pool.
			/// </summary>
			public override SynchronizationContext CreateCopy() { return this; }
		}

		void Loop()
		{
			flow.Value = this;
			SynchronizationContext.SetSynchronizationContext(context);
			// as on a phone, the UI thread formats in the device locale's culture
			CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo(Res.Configuration.Locale.ToString().Replace('_', '-'));
			while (true)
			{
				Action work;
				lock (queue)
				{
					running = false;
					while (queue.Count == 0 && !stopping)
					{
						Monitor.PulseAll(queue);
						Monitor.Wait(queue);
					}
					if (stopping)
						return;
					work = queue.Dequeue();
					running = true;
				}
				try
				{
					work();
				}
				catch (Exception e)
				{
					// An exception from queued work is only noted as a crash and the loop goes on
					// taking work; on Android an uncaught exception on the UI thread ends the
					// app's process.
					Crash(e);
				}
			}
		}

		internal bool OnUiThread => Thread.CurrentThread == thread;

		// queue work on the UI thread
		public void Post(Action a)
		{
			lock (queue)
			{
				queue.Enqueue(a);
				Monitor.PulseAll(queue);
			}
		}

		// run on the UI thread and wait for the result (inline when already there)
		internal T Invoke<T>(Func<T> f)
		{
			if (OnUiThread)
				return f();
			T result = default(T);
			Exception error = null;
			using (var done = new ManualResetEventSlim())
			{
				Post(() =>
				{
					try { result = f(); }
					catch (Exception e) { error = e; }
					finally { done.Set(); }
				});
				if (!done.Wait(Options.IdleTimeoutMs))
					throw new TimeoutException("the UI thread is blocked");
			}
			if (error != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
			return result;
		}

		// the device counts as busy until t completes
		public void Track(Task t)
		{
			lock (tracked)
				tracked.Add(t);
		}

		// Work that flows from the UI thread into the thread pool (Task.Run, continuations) is counted while it runs.
		static void OnFlowChanged(AsyncLocalValueChangedArgs<Device> change)
		{
			if (!change.ThreadContextChanged || change.PreviousValue == change.CurrentValue)
				return;
			if (change.CurrentValue != null && !change.CurrentValue.OnUiThread)
				Interlocked.Increment(ref change.CurrentValue.workers);
			if (change.PreviousValue != null && !change.PreviousValue.OnUiThread)
				Interlocked.Decrement(ref change.PreviousValue.workers);
		}

		// HTTP requests of this device's work that are under way
		sealed class HttpWatch : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
		{
			static int started;
			public static void Start()
			{
				if (Interlocked.Exchange(ref started, 1) == 0)
					DiagnosticListener.AllListeners.Subscribe(new HttpWatch());
			}
			public void OnNext(DiagnosticListener listener)
			{
				if (listener.Name == "HttpHandlerDiagnosticListener")
					listener.Subscribe(this, name => name == "System.Net.Http.Request" || name == "System.Net.Http.Response");
			}
			public void OnNext(KeyValuePair<string, object> e)
			{
				var device = flow.Value;
				if (device != null)
					Interlocked.Add(ref device.requests, e.Key == "System.Net.Http.Request" ? 1 : -1);
			}
			public void OnCompleted() {}
			public void OnError(Exception error) {}
		}

		bool Busy()
		{
			lock (queue)
				if (queue.Count > 0 || running)
					return true;
			lock (tracked)
			{
				tracked.RemoveAll(t => t.IsCompleted);
				if (tracked.Count > 0)
					return true;
			}
			return Volatile.Read(ref asyncOps) > 0 || Volatile.Read(ref workers) > 0 || Volatile.Read(ref requests) > 0;
		}

		// waits until the UI thread is idle (no queued work, no unfinished async void operation, no tracked task, no work in flight)
		internal bool WaitIdle()
		{
			var clock = Stopwatch.StartNew();
			int quiet = 0;
			while (clock.ElapsedMilliseconds < Options.IdleTimeoutMs)
			{
				quiet = Busy() ? 0 : quiet + 1;
				if (quiet >= 3)
					return true;
				lock (queue)
					if (queue.Count == 0 && !running)
						Monitor.Wait(queue, 5);
				if (quiet > 0)
					Thread.Sleep(5);
			}
			return false;
		}

		public void Dispose()
		{
			lock (queue)
			{
				stopping = true;
				Monitor.PulseAll(queue);
			}
			thread.Join(2000);
			RestoreStatics();
			if (last == this)
				last = null;
		}

		// ---- what the screen shows besides the views ----

		readonly List<string> notes = new List<string>();
		internal readonly List<Dialog> Dialogs = new List<Dialog>();

		// "opened <what>", as for an intent to another app
		public void ShowOpened(string what)
		{
			lock (notes)
				notes.Add("opened " + what);
		}

		internal void ShowToast(string text)
		{
			lock (notes)
				notes.Add("toast: " + text);
		}

		internal void Crash(Exception e)
		{
			if (e is TargetInvocationException && e.InnerException != null)
				e = e.InnerException;
			try { Android.Runtime.AndroidEnvironment.Raise(); }
			catch (Exception) {}
			var lines = e.ToString().Split('\n').Select(l => l.TrimEnd()).Where(l => l.Length > 0).Take(4);
			lock (notes)
				notes.Add("crash: " + string.Join("\n  ", lines));
		}

		internal List<string> TakeNotes(bool clear)
		{
			lock (notes)
			{
				var copy = notes.ToList();
				if (clear)
					notes.Clear();
				return copy;
			}
		}

		// ---- services ----

		readonly Dictionary<string, Preferences> preferences = new Dictionary<string, Preferences>();

		internal ISharedPreferences GetPreferences(string name)
		{
			lock (preferences)
			{
				if (!preferences.TryGetValue(name, out var p))
					preferences[name] = p = new Preferences(Path.Combine(Options.DataDir, "shared_prefs", name + ".json"));
				return p;
			}
		}

		internal Java.Lang.Object GetSystemService(string name)
		{
			switch (name)
			{
				case Context.VibratorService: return new Android.OS.Vibrator();
				case Context.InputMethodService: return new Android.Views.InputMethods.InputMethodManager();
				case Context.ConnectivityService: return new Android.Net.ConnectivityManager(Options.Network);
				default: return null;
			}
		}
	}
}
