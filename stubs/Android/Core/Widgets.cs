// Stand-in for Mono.Android's Android.Widget: the widgets with the state the app reads back and the events a touch fires,
// the adapter views (rows asked from the adapter at layout and on NotifyDataSetChanged), adapters, filters and toasts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using StandIn;

namespace Android.Widget
{
	public class FrameLayout : ViewGroup
	{
		public FrameLayout(Context context) : base(context) {}
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout(Context context) : base(context) {}

		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) {}
		}
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout(Context context) : base(context) {}
	}

	public class TableLayout : LinearLayout
	{
		public TableLayout(Context context) : base(context) {}
	}

	public class TableRow : LinearLayout
	{
		public TableRow(Context context) : base(context) {}
	}

	public class GridLayout : ViewGroup
	{
		public GridLayout(Context context) : base(context) {}
	}

	public class ScrollView : FrameLayout
	{
		public ScrollView(Context context) : base(context) {}
	}

	public class TextView : View
	{
		string text = "";

		public TextView(Context context) : base(context) {}

		public virtual string Text
		{
			get { return text; }
			set
			{
				text = value ?? "";
				TextChanged?.Invoke(this, new TextChangedEventArgs());
			}
		}

		public Java.Lang.ICharSequence TextFormatted
		{
			set { Text = value?.ToString(); }
		}

		internal string Hint;
		public float TextSize { get; set; }
		public InputTypes InputType { get; set; }

		public event EventHandler<TextChangedEventArgs> TextChanged;
		public event EventHandler<EditorActionEventArgs> EditorAction;

		public void SetText(int resid) { Text = Context.Resources.GetString(resid); }
		public void SetText(string text, BufferType type) { Text = text; }
		/// <summary>
		/// Empty here, as is SetAllCaps below; Android sets the text color and the all-caps
		/// transformation.
		/// </summary>
		public void SetTextColor(Color color) {}
		public void SetAllCaps(bool allCaps) {}

		public enum BufferType { Editable = 2 }

		public class EditorActionEventArgs : EventArgs
		{
			public ImeAction ActionId { get; }
		}
	}

	public class EditText : TextView
	{
		public EditText(Context context) : base(context) { Focusable = true; }
	}

	public class Button : TextView
	{
		public Button(Context context) : base(context) {}
	}

	public class CompoundButton : Button
	{
		bool isChecked;

		public CompoundButton(Context context) : base(context) {}

		public bool Checked
		{
			get { return isChecked; }
			set
			{
				if (isChecked == value)
					return;
				isChecked = value;
				checkedChange.Handlers?.Invoke(this, new CheckedChangeEventArgs(value));
			}
		}

		readonly Listener<EventHandler<CheckedChangeEventArgs>> checkedChange = new Listener<EventHandler<CheckedChangeEventArgs>>();
		public event EventHandler<CheckedChangeEventArgs> CheckedChange { add { checkedChange.Add(this, value); } remove { checkedChange.Remove(value); } }

		// a tap toggles, then the click listeners run
		internal override bool PerformClick()
		{
			Checked = !Checked;
			return base.PerformClick();
		}

		public class CheckedChangeEventArgs : EventArgs
		{
			internal CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; private set; }
		}
	}

	public class CheckBox : CompoundButton
	{
		public CheckBox(Context context) : base(context) {}
	}

	public class Switch : CompoundButton
	{
		public Switch(Context context) : base(context) {}
	}

	public class ImageView : View
	{
		public ImageView(Context context) : base(context) {}

		internal Drawable Drawable;

		public void SetImageResource(int resId) { Drawable = resId == 0 ? null : new Drawable { Name = Context.Resources.ImageName(resId) }; }
	}

	public class ImageButton : ImageView
	{
		public ImageButton(Context context) : base(context) {}
	}

	public class ProgressBar : View
	{
		public ProgressBar(Context context) : base(context) {}
		/// <summary>
		/// Stored as given; Android clamps progress to the bar's minimum and maximum.
		/// </summary>
		public int Progress { internal get; set; }
		/// <summary>
		/// The drawable is kept but never read back; Android draws the progress with it.
		/// </summary>
		public Drawable ProgressDrawable { private get; set; }
	}

	// ---- adapter views ----

	public interface IAdapter : IDisposable
	{
		int Count { get; }
		Java.Lang.Object GetItem(int position);
		long GetItemId(int position);
		View GetView(int position, View convertView, ViewGroup parent);
	}

	public interface IListAdapter : IAdapter
	{
	}

	public interface ISpinnerAdapter : IAdapter
	{
		View GetDropDownView(int position, View convertView, ViewGroup parent);
	}

	public interface IFilterable
	{
		Filter Filter { get; }
	}

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
	{
		internal event Action Changed;

		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem(int position);
		public abstract long GetItemId(int position);
		public abstract View GetView(int position, View convertView, ViewGroup parent);
		public virtual View GetDropDownView(int position, View convertView, ViewGroup parent) { return GetView(position, convertView, parent); }

		public void NotifyDataSetChanged() { Changed?.Invoke(); }
	}

	public abstract class BaseAdapter<T> : BaseAdapter
	{
		public abstract T this[int position] { get; }
	}

	// Rows from the given layout: a TextView root (or the layout's @android:id/text1) gets the item's text.
	public class ArrayAdapter : BaseAdapter
	{
		readonly Context context;
		readonly int resource;
		readonly List<object> items;

		public ArrayAdapter(Context context, int resource, IList objects)
		{
			this.context = context;
			this.resource = resource;
			items = objects.Cast<object>().ToList();
		}

		public override int Count => items.Count;
		public override Java.Lang.Object GetItem(int position) { return items[position] as Java.Lang.Object ?? new Java.Lang.Object { Value = items[position] }; }
		public override long GetItemId(int position) { return position; }

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var view = convertView ?? LayoutInflater.From(context).Inflate(resource, parent, false);
			// Android's ArrayAdapter with no field id casts the root to TextView and throws when
			// it isn't one; this stub also looks up text1 under a non-TextView root. A null item
			// shows as empty text here, where Android fails on it.
			var text = view as TextView ?? view.FindViewById<TextView>(Android.Resource.Id.Text1);
			if (text == null)
				throw new InvalidOperationException("ArrayAdapter requires the resource ID to be a TextView");
			text.Text = items[position]?.ToString();
			return view;
		}
	}

	public abstract class AdapterView : ViewGroup
	{
		internal IAdapter RawAdapter;
		internal readonly List<View> Rows = new List<View>();
		bool layoutRequested;

		protected AdapterView(Context context) : base(context) {}

		readonly Listener<EventHandler<ItemClickEventArgs>> itemClick = new Listener<EventHandler<ItemClickEventArgs>>();
		readonly Listener<EventHandler<ItemSelectedEventArgs>> itemSelected = new Listener<EventHandler<ItemSelectedEventArgs>>();
		public event EventHandler<ItemClickEventArgs> ItemClick { add { itemClick.Add(this, value); } remove { itemClick.Remove(value); } }
		public event EventHandler<ItemSelectedEventArgs> ItemSelected { add { itemSelected.Add(this, value); } remove { itemSelected.Remove(value); } }

		internal int Count => RawAdapter?.Count ?? 0;
		public virtual int SelectedItemPosition => -1;
		public Java.Lang.Object GetItemAtPosition(int position) { return RawAdapter == null || position < 0 ? null : RawAdapter.GetItem(position); }
		internal long GetItemIdAtPosition(int position) { return RawAdapter == null || position < 0 ? -1 : RawAdapter.GetItemId(position); }

		internal void SetRawAdapter(IAdapter adapter)
		{
			if (RawAdapter is BaseAdapter old)
				old.Changed -= DataChanged;
			RawAdapter = adapter;
			if (adapter is BaseAdapter observed)
				observed.Changed += DataChanged;
			foreach (var row in Rows)
				row.Parent = null;
			Rows.Clear();
			AdapterChanged();
			RequestLayout();
		}

		internal virtual void AdapterChanged() {}
		void DataChanged() { RequestLayout(); }

		// a layout pass is queued on the UI thread, as Android lays out after the current work
		internal override void RequestLayout()
		{
			if (layoutRequested)
				return;
			layoutRequested = true;
			Device.Current.Post(() =>
			{
				layoutRequested = false;
				Layout();
			});
		}

		internal virtual void Layout() { BuildRows(); }

		// every row, asked from the adapter (the old row view at a position is handed back for reuse)
		internal void BuildRows()
		{
			var old = Rows.ToList();
			Rows.Clear();
			for (int i = 0; i < Count; i++)
			{
				// Every position gets a view, and the old row at the same index is handed back as
				// convertView; Android's ListView builds only the rows on screen and recycles
				// views by view type.
				var row = RawAdapter.GetView(i, i < old.Count ? old[i] : null, this);
				if (row == null)
					throw new InvalidOperationException("the adapter's GetView returned null for position " + i);
				row.Parent = this;
				Rows.Add(row);
			}
			foreach (var gone in old.Where(v => !Rows.Contains(v)))
				gone.Parent = null;
		}

		internal override View FindViewTraversal(int id)
		{
			return base.FindViewTraversal(id) ?? Rows.Select(r => r.FindViewTraversal(id)).FirstOrDefault(v => v != null);
		}

		internal void PerformItemClick(View view, int position, long id)
		{
			itemClick.Handlers?.Invoke(this, new ItemClickEventArgs(view, position, id));
		}

		internal void FireSelected(int position)
		{
			if (position >= 0)
				itemSelected.Handlers?.Invoke(this, new ItemSelectedEventArgs(position));
		}

		public class ItemClickEventArgs : EventArgs
		{
			internal ItemClickEventArgs(View view, int position, long id) { View = view; Position = position; Id = id; }
			public View View { get; private set; }
			public int Position { get; private set; }
			public long Id { get; private set; }
		}

		public class ItemSelectedEventArgs : EventArgs
		{
			internal ItemSelectedEventArgs(int position) { Position = position; }
			public int Position { get; private set; }
		}
	}

	public class ListView : AdapterView
	{
		public ListView(Context context) : base(context) {}

		public IListAdapter Adapter
		{
			get { return (IListAdapter)RawAdapter; }
			set { SetRawAdapter(value); }
		}
	}

	// Shows the selected item's view; the selection (initially 0) is reported through ItemSelected after layout when it changed.
	public class Spinner : AdapterView
	{
		int selected = -1, reported = -1;
		View selectedView;

		public Spinner(Context context) : base(context) {}

		public ISpinnerAdapter Adapter
		{
			get { return (ISpinnerAdapter)RawAdapter; }
			set { SetRawAdapter(value); }
		}

		public override int SelectedItemPosition => selected;
		internal View SelectedView => selectedView;

		internal override void AdapterChanged()
		{
			selected = Count > 0 ? 0 : -1;
			reported = -1;
			selectedView = null;
		}

		public void SetSelection(int position)
		{
			selected = position;
			RequestLayout();
		}

		internal override void Layout()
		{
			if (selected >= Count)
				selected = Count - 1;
			if (selected < 0 && Count > 0)
				selected = 0;
			if (selectedView != null)
				selectedView.Parent = null;
			selectedView = selected >= 0 ? RawAdapter.GetView(selected, selectedView, this) : null;
			if (selectedView != null)
				selectedView.Parent = this;
			if (selected != reported)
			{
				reported = selected;
				FireSelected(selected);
			}
		}

		internal override View FindViewTraversal(int id)
		{
			return id == Id ? this : selectedView?.FindViewTraversal(id);
		}

		// the texts of the choices, as the drop-down shows them
		internal List<string> Choices()
		{
			var choices = new List<string>();
			try
			{
				for (int i = 0; i < Count; i++)
					choices.Add(Render.Texts(((ISpinnerAdapter)RawAdapter).GetDropDownView(i, null, this)));
			}
			catch (Exception e)
			{
				Device.Current.Crash(e);   // the app's adapter failed while the drop-down was built
			}
			return choices;
		}
	}

	// ---- filter ----

	public abstract class Filter : Java.Lang.Object
	{
		protected Filter() {}

		protected abstract FilterResults PerformFiltering(Java.Lang.ICharSequence constraint);
		protected abstract void PublishResults(Java.Lang.ICharSequence constraint, FilterResults results);

		// filtering runs on a worker thread, the results are published on the UI thread
		public void InvokeFilter(string text)
		{
			// Each call runs on its own task, so results may publish out of order; Android drops
			// filter requests still pending when a new one comes, and on an exception in
			// PerformFiltering it logs and publishes empty results, where this stub crashes the
			// app.
			var constraint = text == null ? null : new Java.Lang.CharSequence(text);
			var device = Device.Current;
			Task.Run(() =>
			{
				var results = PerformFiltering(constraint);
				device.Post(() => PublishResults(constraint, results));
			}).ContinueWith(t => device.Post(() => device.Crash(t.Exception.InnerException)), TaskContinuationOptions.OnlyOnFaulted);
		}

		public class FilterResults : Java.Lang.Object
		{
			public Java.Lang.Object Values { get; set; }
			public int Count { get; set; }
		}
	}

	// ---- toast ----

	public enum ToastLength { Short = 0, Long = 1 }

	public class Toast : Java.Lang.Object
	{
		string text;

		/// <summary>
		/// The duration is ignored and only the text reaches the device.
		/// </summary>
		public static Toast MakeText(Context context, string text, ToastLength duration) { return new Toast { text = text }; }
		public static Toast MakeText(Context context, int resId, ToastLength duration) { return MakeText(context, context.Resources.GetString(resId), duration); }

		public void Show() { Device.Current.ShowToast(text); }
	}
}
