// Stand-in for the phone's touch screen: the device console. Screen() prints the front activity's visible views (id name or
// type, type, text or state; list rows with their own views; the open dialog; toasts; "opened ..."; crashes) and Execute()
// runs one user action (see the command words in Run) on the UI thread, then waits until the app is idle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.App;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;

namespace StandIn
{
	public partial class Device
	{
		bool booted, idleAfterLast = true;

		public string Screen()
		{
			try
			{
				return Invoke(() => Render.Screen(this, idleAfterLast));
			}
			catch (TimeoutException)
			{
				return "error: the UI thread is blocked";
			}
		}

		string Settle()
		{
			booted = true;
			idleAfterLast = WaitIdle();
			return Screen();
		}

		public string Execute(string commandLine)
		{
			var line = (commandLine ?? "").Trim();
			int space = line.IndexOf(' ');
			var word = (space < 0 ? line : line.Substring(0, space)).ToLowerInvariant();
			var rest = space < 0 ? "" : line.Substring(space + 1).Trim();
			if (word == "" || word == "show" || word == "quit")
				return Screen();
			TakeNotes(true);
			string error;
			try
			{
				error = Invoke(() =>
				{
					try
					{
						return Run(word, rest);
					}
					catch (Exception e)
					{
						Crash(e);   // thrown by the app's handler on the UI thread: the app crashes
						return null;
					}
				});
			}
			catch (TimeoutException)
			{
				return "error: the UI thread is blocked";
			}
			if (error != null)
				return "error: " + error;
			return Settle();
		}

		public void RunConsole(TextReader input, TextWriter output)
		{
			bool interactive = input == System.Console.In && !System.Console.IsInputRedirected;
			var log = new StreamWriter(Path.Combine(Options.DataDir, "logcat.txt"), true) { AutoFlush = true };
			var console = System.Console.Out;
			System.Console.SetOut(log);   // the app's Console.WriteLine goes to the log, as to logcat on a phone
			try
			{
				output.WriteLine(booted ? Screen() : Boot());
				while (true)
				{
					if (interactive)
						output.Write("> ");
					output.Flush();
					var line = input.ReadLine();
					if (line == null || line.Trim().ToLowerInvariant() == "quit")
						break;
					if (!interactive)
						output.WriteLine("> " + line);
					output.WriteLine(Execute(line));
				}
				output.Flush();
			}
			finally
			{
				System.Console.SetOut(console);
				log.Dispose();
			}
		}

		// one command on the UI thread; returns an error text or null
		string Run(string word, string rest)
		{
			int number;
			switch (word)
			{
				case "tap":
				case "longtap":
				{
					var target = Find(rest, out var error);
					if (target == null)
						return error;
					return word == "tap" ? Tap(target) : LongTap(target);
				}
				case "type":
				{
					int space = rest.IndexOf(' ');
					var target = Find(space < 0 ? rest : rest.Substring(0, space), out var error);
					if (target == null)
						return error;
					if (!(target.View is TextView field))
						return "'" + rest + "' is not a text field";
					if (!field.Enabled)
						return "'" + target.Path + "' is disabled";
					field.Focusable = true;
					field.RequestFocus();
					// The typed text replaces the field's whole text in this stub, whereas a real
					// keyboard inserts at the cursor and keeps what was already there.
					field.Text = Keyboard(field.InputType, space < 0 ? "" : rest.Substring(space + 1));
					return null;
				}
				case "pick":
				{
					var parts = rest.Split(' ');
					var target = Find(parts[0], out var error);
					if (target == null)
						return error;
					if (!(target.View is Spinner spinner))
						return "'" + parts[0] + "' is not a spinner";
					if (parts.Length < 2 || !int.TryParse(parts[1], out number) || number < 0 || number >= spinner.Count)
						return "pick needs a position from 0 to " + (spinner.Count - 1);
					if (!spinner.Enabled)
						return "'" + target.Path + "' is disabled";
					spinner.SetSelection(number);
					return null;
				}
				case "check":
				case "uncheck":
				{
					var target = Find(rest, out var error);
					if (target == null)
						return error;
					if (!(target.View is CompoundButton button))
						return "'" + rest + "' is not a switch or check box";
					if (!button.Enabled)
						return "'" + target.Path + "' is disabled";
					if (button.Checked != (word == "check"))
						button.PerformClick();
					return null;
				}
				case "tab":
				{
					var tabs = Render.Shown(Root()).OfType<TabLayout>().FirstOrDefault();
					if (tabs == null)
						return "no tabs on the screen";
					if (!int.TryParse(rest, out number) || number < 0 || number >= tabs.TabCount)
						return "tab needs a number from 0 to " + (tabs.TabCount - 1);
					tabs.GetTabAt(number).Select();
					return null;
				}
				case "swipe":
				{
					var pager = Render.Shown(Root()).OfType<ViewPager>().FirstOrDefault();
					if (pager == null)
						return "no pages to swipe on the screen";
					if (rest != "left" && rest != "right")
						return "swipe needs left (to the next page) or right (to the previous page)";
					pager.Swipe(rest == "left" ? 1 : -1);
					return null;
				}
				case "refresh":
				{
					var target = Find(rest, out var error);
					if (target == null)
						return error;
					if (!(target.View is SwipeRefreshLayout swipe))
						return "'" + rest + "' is not a SwipeRefreshLayout";
					swipe.PullToRefresh();
					return null;
				}
				case "marker":
				case "info":
				{
					var map = Render.Shown(Root()).OfType<IConsoleMap>().FirstOrDefault();
					if (map == null)
						return "no map on the screen";
					if (!int.TryParse(rest, out number))
						return word + " needs a marker number";
					if (word == "marker")
						map.TapMarker(number);
					else
						map.TapInfoWindow(number);
					return null;
				}
				case "dialog":
				{
					if (!(FrontDialog() is AlertDialog dialog))
						return "no dialog with buttons on the screen";
					var button = dialog.Buttons.FirstOrDefault(b => string.Equals((b.Text ?? "").Trim(), rest, StringComparison.OrdinalIgnoreCase));
					if (button.Text == null)
						return "no button '" + rest + "' in the dialog";
					dialog.Press(button.Which);
					return null;
				}
				case "scan":
					// the camera hands the code to the scanner's callback off the UI thread
					Task.Run(() => ZXing.Mobile.MobileBarcodeScanner.Deliver(rest)).ContinueWith(t => Post(() => Crash(t.Exception.InnerException)), TaskContinuationOptions.OnlyOnFaulted);
					return null;
				case "back":
					Back();
					return null;
				default:
					return "unknown command '" + word + "' (show, tap, longtap, type, pick, check, uncheck, tab, swipe, refresh, marker, info, dialog, scan, back, quit)";
			}
		}

		// ---- targets ----

		internal sealed class Target
		{
			public string Path;
			public View View;
			public AdapterView List;   // set when the target is a row or lies in a row
			public int Row = -1;
			public View RowView;
		}

		// what the user can touch: the open dialog, else the front activity's content
		View Root()
		{
			var dialog = FrontDialog();
			if (dialog != null)
				return dialog.ContentView;
			return Front?.Content;
		}

		static readonly Regex Segment = new Regex(@"^([A-Za-z_][\w.]*)(?:\[(\d+)\])?$");

		Target Find(string path, out string error)
		{
			error = null;
			var scope = Root();
			var target = new Target { Path = path };
			if (scope == null)
			{
				error = FrontDialog() != null ? "the open dialog has only buttons (dialog <button text>)" : "no screen to touch";
				return null;
			}
			var segments = path.Split('/');
			for (int i = 0; i < segments.Length; i++)
			{
				var m = Segment.Match(segments[i].Trim());
				if (!m.Success)
				{
					error = "bad target '" + path + "'";
					return null;
				}
				var name = m.Groups[1].Value;
				var ids = new[] { Res.IdOf("Id", name), Render.PlatformId(name) }.Where(x => x != null).Select(x => x.Value).ToList();
				var found = Render.Search(scope, ids).ToList();
				if (found.Count == 0)
				{
					error = "no view '" + name + "'" + (i > 0 ? " in " + string.Join("/", segments.Take(i)) : FrontDialog() != null ? " in the open dialog" : "");
					return null;
				}
				var view = found.FirstOrDefault(v => v.IsShown);
				if (view == null)
				{
					error = "'" + string.Join("/", segments.Take(i + 1)) + "' is " + (found[0].Visibility == ViewStates.Visible ? "inside a hidden view" : found[0].Visibility.ToString().ToLowerInvariant());
					return null;
				}
				target.View = view;
				if (m.Groups[2].Success)
				{
					if (!(view is AdapterView list) || view is Spinner)
					{
						// views that share an id (rows added from one layout): name[n] is the n-th of them shown, in screen order
						var shown = found.Where(v => v.IsShown).ToList();
						int nth = int.Parse(m.Groups[2].Value);
						if (nth >= shown.Count)
						{
							error = "there are " + shown.Count + " views '" + name + "'";
							return null;
						}
						target.View = scope = shown[nth];
						continue;
					}
					int row = int.Parse(m.Groups[2].Value);
					if (row >= list.Rows.Count)
					{
						error = "'" + name + "' has " + list.Rows.Count + " rows";
						return null;
					}
					target.List = list;
					target.Row = row;
					target.RowView = list.Rows[row];
					target.View = scope = list.Rows[row];
				}
				else
					scope = view;
			}
			return target;
		}

		// a number field's keyboard types digits, one decimal point where decimal and a leading minus where signed; others type all
		static string Keyboard(InputTypes type, string text)
		{
			if ((type & InputTypes.MaskClass) != InputTypes.ClassNumber)
				return text;
			var typed = new StringBuilder();
			foreach (var c in text)
				if (c >= '0' && c <= '9' || c == '.' && type.HasFlag(InputTypes.NumberFlagDecimal) && !typed.ToString().Contains('.')
					|| c == '-' && type.HasFlag(InputTypes.NumberFlagSigned) && typed.Length == 0)
					typed.Append(c);
			return typed.ToString();
		}

		// a touch goes to the deepest view and up to the first one that handles clicks; in a list row, to the row
		string Tap(Target target)
		{
			if (!target.View.Enabled)
				return "'" + target.Path + "' is disabled";
			for (var v = target.View; v != null; v = v.Parent as View)
			{
				if (v == target.RowView)
				{
					if (target.List.Enabled)
						target.List.PerformItemClick(v, target.Row, target.List.GetItemIdAtPosition(target.Row));
					return null;
				}
				if (v is CompoundButton || v.HasClick)
				{
					if (v.Enabled)
						v.PerformClick();
					return null;
				}
				if (v is EditText)
				{
					v.RequestFocus();
					return null;
				}
				if (v is AdapterView)
					return null;
			}
			return null;
		}

		string LongTap(Target target)
		{
			if (!target.View.Enabled)
				return "'" + target.Path + "' is disabled";
			for (var v = target.View; v != null; v = v.Parent as View)
			{
				if (v.HasLongClick)
				{
					v.PerformLongClick();
					return null;
				}
				// A long press that reaches the row or the list without its own long-click handler
				// does nothing in this stub, unlike Android, where the list's item-long-click
				// listener then gets the row.
				if (v is AdapterView || v == target.RowView)
					return null;
			}
			return null;
		}
	}

	// The screen as text, one view a line, indented by depth.
	internal static class Render
	{
		internal static string Screen(Device device, bool idle)
		{
			var text = new StringBuilder();
			var front = device.Front;
			if (front == null)
				text.AppendLine("home screen (the app is closed)");
			else
			{
				text.AppendLine("== " + front.GetType().Name + " ==");
				Tree(text, front.Content, 1, device);
			}
			var dialog = device.FrontDialog();
			if (dialog != null)
			{
				text.AppendLine("dialog" + (dialog.TitleText != null ? " \"" + Quote(dialog.TitleText) + "\"" : ""));
				if (dialog is AlertDialog alert)
				{
					if (dialog.ContentView != null)
						Tree(text, dialog.ContentView, 1, device);
					if (alert.Buttons.Count > 0)
						text.AppendLine("  buttons " + string.Join(" ", alert.Buttons.Select(b => "[" + b.Text + "]")));
				}
				else if (dialog.ContentView != null)
					Tree(text, dialog.ContentView, 1, device);
			}
			foreach (var note in device.TakeNotes(false))
				text.AppendLine(note);
			if (!idle)
				text.AppendLine("(still busy after " + device.Options.IdleTimeoutMs + " ms)");
			return text.ToString().TrimEnd('\n', '\r');
		}

		static void Tree(StringBuilder text, View view, int depth, Device device)
		{
			if (view == null || view.Visibility != ViewStates.Visible)
				return;
			var line = Describe(view, device);
			if (line != null)
				text.Append(' ', depth * 2).AppendLine(line);
			int inner = line != null ? depth + 1 : depth;
			if (view is AdapterView list && !(view is Spinner))
			{
				for (int i = 0; i < list.Rows.Count; i++)
				{
					var row = list.Rows[i];
					var rowLine = Describe(row, device, true);
					text.Append(' ', inner * 2).Append("[" + i + "]");
					if (row is ViewGroup && !(row.ConsoleState != null))
					{
						text.AppendLine(rowLine != null ? " " + rowLine : "");
						foreach (var child in ((ViewGroup)row).ShownChildren)
							Tree(text, child, inner + 1, device);
					}
					else
						text.AppendLine(" " + (rowLine ?? row.GetType().Name));
				}
			}
			else if (view is ViewGroup group && view.ConsoleState == null)
				foreach (var child in group.ShownChildren.ToList())
					Tree(text, child, inner, device);
		}

		// one line for a view, or null for a plain container without id (and for an empty unnamed leaf)
		static string Describe(View view, Device device, bool row = false)
		{
			var name = view.Id != View.NoId ? device.Res.NameOf("Id", view.Id) ?? PlatformName(view.Id) : null;
			var type = view.GetType().Name;
			string state;
			if (view.ConsoleState != null)
				state = view.ConsoleState;
			else
				switch (view)
				{
					case Spinner spinner:
						var choices = spinner.Choices();
						state = (spinner.SelectedItemPosition >= 0 ? "\"" + Quote(FirstText(spinner.SelectedView)) + "\"" : "(nothing selected)")
							+ (choices.Count > 0 ? " choices: " + string.Join(" | ", choices.Take(20).Select((c, i) => i + "=" + c)) + (choices.Count > 20 ? " | ... (" + choices.Count + ")" : "") : "");
						break;
					case AdapterView list:
						state = list.Rows.Count + " rows";
						break;
					case TabLayout tabs:
						state = string.Join(" | ", Enumerable.Range(0, tabs.TabCount).Select(i => tabs.GetTabAt(i)).Select(t => t.IsSelected ? "[" + t.Text + "]" : t.Text));
						break;
					case CompoundButton check:
						state = (check.Checked ? "[x]" : "[ ]") + (check.Text.Length > 0 ? " \"" + Quote(check.Text) + "\"" : "");
						break;
					case EditText field:
						state = "\"" + Quote(field.Text) + "\"" + (string.IsNullOrEmpty(field.Hint) ? "" : " hint \"" + Quote(field.Hint) + "\"");
						break;
					case TextView label:
						if (name == null && label.Text.Length == 0 && !row)
							return null;
						state = "\"" + Quote(label.Text) + "\"";
						break;
					case ImageView image:
						if (name == null && image.Drawable?.Name == null && !row)
							return null;
						state = image.Drawable?.Name;
						break;
					case SwipeRefreshLayout swipe:
						state = swipe.Refreshing ? "refreshing" : null;
						break;
					case ProgressBar bar:
						state = bar.Progress + "%";
						break;
					case ViewGroup _:
						if (name == null)
							return null;
						state = null;
						break;
					default:
						if (name == null && !row)
							return null;
						state = null;
						break;
				}
			var line = (name != null ? name + " " : "") + type + (string.IsNullOrEmpty(state) ? "" : " " + state);
			if (!view.Enabled)
				line += " (disabled)";
			return line;
		}

		static string Quote(string text)
		{
			return (text ?? "").Replace("\r", "").Replace("\n", "\\n").Replace("\"", "\\\"");
		}

		// the first text in a view tree (a spinner's item)
		internal static string FirstText(View view)
		{
			if (view is TextView text)
				return text.Text;
			if (view is ViewGroup group)
				foreach (var child in group.ShownChildren)
				{
					var found = child.Visibility == ViewStates.Visible ? FirstText(child) : null;
					if (!string.IsNullOrEmpty(found))
						return found;
				}
			return view?.ConsoleState ?? "";
		}

		// all texts in a view tree, one after another (a spinner's drop-down item, e.g. a name and its count)
		internal static string Texts(View view)
		{
			if (view is TextView text)
				return text.Text;
			if (view is ViewGroup group)
				return string.Join(" ", group.ShownChildren.Where(c => c.Visibility == ViewStates.Visible).Select(Texts).Where(t => !string.IsNullOrEmpty(t)));
			return view?.ConsoleState ?? "";
		}

		// the views a user sees (not descending into list rows or hidden pages), depth first
		internal static IEnumerable<View> Shown(View root)
		{
			if (root == null || root.Visibility != ViewStates.Visible)
				yield break;
			yield return root;
			if (root is ViewGroup group && !(root is AdapterView))
				foreach (var child in group.ShownChildren.ToList())
					foreach (var v in Shown(child))
						yield return v;
		}

		// views with this id in the tree of scope (hidden ones too, not descending into list rows or hidden pages)
		internal static IEnumerable<View> Search(View scope, List<int> ids)
		{
			if (ids.Contains(scope.Id))
				yield return scope;
			if (scope is ViewGroup group && !(scope is AdapterView))
				foreach (var child in group.ShownChildren.ToList())
					foreach (var v in Search(child, ids))
						yield return v;
		}

		// the platform's ids that layouts name as @android:id/list, /empty, /text1, printed as list, empty, text1
		internal static int? PlatformId(string name)
		{
			return Android.Resource.Id.Named.TryGetValue(name, out var id) ? id : (int?)null;
		}

		static string PlatformName(int id)
		{
			return Android.Resource.Id.Named.FirstOrDefault(n => n.Value == id).Key;
		}
	}
}
