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
		public Orientation Orientation { get; set; }

		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) {}
			public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }
			public float Weight { get; set; }
		}
	}

	public enum Orientation { Horizontal = 0, Vertical = 1 }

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

	public class HorizontalScrollView : FrameLayout
	{
		public HorizontalScrollView(Context context) : base(context) {}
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
				var old = text;
				text = value ?? "";
				TextChanged?.Invoke(this, new TextChangedEventArgs(text, 0, old.Length, text.Length));
				AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs());
			}
		}

		public Java.Lang.ICharSequence TextFormatted
		{
			get { return new Java.Lang.CharSequence(Text); }
			set { Text = value?.ToString(); }
		}

		public string Hint { get; set; }
		public Java.Lang.ICharSequence HintFormatted { get { return new Java.Lang.CharSequence(Hint); } set { Hint = value?.ToString(); } }
		public float TextSize { get; set; } = 14f;
		public InputTypes InputType { get; set; }
		public ImeAction ImeOptions { get; set; }
		public Color CurrentTextColor { get; private set; } = Color.Black;
		public GravityFlags Gravity { get; set; }
		internal bool AllCaps;

		public event EventHandler<TextChangedEventArgs> TextChanged;
		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
		public event EventHandler<EditorActionEventArgs> EditorAction;

		public void SetText(int resid) { Text = Context.Resources.GetString(resid); }
		public void SetText(string text, BufferType type) { Text = text; }
		public void SetText(Java.Lang.ICharSequence text, BufferType type) { Text = text?.ToString(); }
		public void SetTextColor(Color color) { CurrentTextColor = color; }
		public void SetAllCaps(bool allCaps) { AllCaps = allCaps; }
		public void SetTextSize(Android.Util.ComplexUnitType unit, float size) { TextSize = size; }
		public void SetTypeface(Typeface tf, TypefaceStyle style) {}
		public void SetHint(int resid) { Hint = Context.Resources.GetString(resid); }

		// the user presses the keyboard's action key (Next, Done, ...) in this field
		public bool OnEditorAction(ImeAction actionId)
		{
			if (EditorAction == null)
				return false;
			var e = new EditorActionEventArgs(false, actionId, null);
			EditorAction(this, e);
			return e.Handled;
		}

		public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }

		public class EditorActionEventArgs : EventArgs
		{
			public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e) { Handled = handled; ActionId = actionId; Event = e; }
			public bool Handled { get; set; }
			public ImeAction ActionId { get; private set; }
			public KeyEvent Event { get; private set; }
		}
	}

	public class AfterTextChangedEventArgs : EventArgs
	{
	}

	public class Typeface : Java.Lang.Object
	{
	}

	public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2 }

	public class EditText : TextView
	{
		public EditText(Context context) : base(context) { Focusable = true; }
		public void SetSelection(int index) {}
	}

	public class AutoCompleteTextView : EditText
	{
		public AutoCompleteTextView(Context context) : base(context) {}
	}

	public class Button : TextView
	{
		public Button(Context context) : base(context) { Clickable = true; }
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
				CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
			}
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public void Toggle() { Checked = !Checked; }

		// a tap toggles, then the click listeners run
		public override bool PerformClick()
		{
			Toggle();
			return base.PerformClick();
		}

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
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

	public class RadioButton : CompoundButton
	{
		public RadioButton(Context context) : base(context) {}
	}

	public class ToggleButton : CompoundButton
	{
		public ToggleButton(Context context) : base(context) {}
	}

	public class ImageView : View
	{
		public ImageView(Context context) : base(context) {}

		public Drawable Drawable { get; private set; }

		public void SetImageResource(int resId) { Drawable = resId == 0 ? null : new Drawable { Name = Context.Resources.ImageName(resId) }; }
		public void SetImageDrawable(Drawable drawable) { Drawable = drawable; }
		public void SetImageBitmap(Bitmap bm) { Drawable = bm == null ? null : new BitmapDrawable(bm); }
		public void SetScaleType(ScaleType scaleType) {}

		public enum ScaleType { Center, CenterCrop, CenterInside, FitCenter, FitXy }
	}

	public class ImageButton : ImageView
	{
		public ImageButton(Context context) : base(context) { Clickable = true; }
	}

	public class ProgressBar : View
	{
		public ProgressBar(Context context) : base(context) {}
		public int Progress { get; set; }
		public int Max { get; set; } = 100;
		public bool Indeterminate { get; set; }
		public Drawable ProgressDrawable { get; set; }
	}

	public class Space : View
	{
		public Space(Context context) : base(context) {}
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
		public virtual bool IsEmpty => Count == 0;
		public virtual bool HasStableIds => false;

		public virtual void NotifyDataSetChanged() { Changed?.Invoke(); }
		public virtual void NotifyDataSetInvalidated() { Changed?.Invoke(); }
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

		public ArrayAdapter(Context context, int resource) : this(context, resource, new List<object>()) {}

		internal int DropDownResource;
		public void SetDropDownViewResource(int resource) { DropDownResource = resource; }

		public override int Count => items.Count;
		public override Java.Lang.Object GetItem(int position) { return items[position] as Java.Lang.Object ?? new Java.Lang.Object { Value = items[position] }; }
		public override long GetItemId(int position) { return position; }
		public void Add(Java.Lang.Object item) { items.Add(item); NotifyDataSetChanged(); }
		public void Clear() { items.Clear(); NotifyDataSetChanged(); }

		public override View GetView(int position, View convertView, ViewGroup parent) { return Row(resource, position, convertView, parent); }
		public override View GetDropDownView(int position, View convertView, ViewGroup parent) { return Row(DropDownResource != 0 ? DropDownResource : resource, position, convertView, parent); }

		View Row(int layout, int position, View convertView, ViewGroup parent)
		{
			var view = convertView ?? LayoutInflater.From(context).Inflate(layout, parent, false);
			var text = view as TextView ?? view.FindViewById<TextView>(Android.Resource.Id.Text1);
			if (text == null)
				throw new InvalidOperationException("ArrayAdapter requires the resource ID to be a TextView");
			text.Text = items[position]?.ToString();
			return view;
		}
	}

	public class ArrayAdapter<T> : ArrayAdapter
	{
		public ArrayAdapter(Context context, int resource, IList<T> objects) : base(context, resource, (IList)objects.ToList()) {}
		public ArrayAdapter(Context context, int resource, T[] objects) : base(context, resource, (IList)objects.ToList()) {}
	}

	public abstract class AdapterView : ViewGroup
	{
		internal IAdapter RawAdapter;
		internal readonly List<View> Rows = new List<View>();
		bool layoutRequested;

		protected AdapterView(Context context) : base(context) {}

		public event EventHandler<ItemClickEventArgs> ItemClick;
		public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
		public event EventHandler<ItemSelectedEventArgs> ItemSelected;
		public event EventHandler<NothingSelectedEventArgs> NothingSelected;

		public int Count => RawAdapter?.Count ?? 0;
		public virtual int SelectedItemPosition { get; protected set; } = -1;
		public Java.Lang.Object SelectedItem => SelectedItemPosition >= 0 ? GetItemAtPosition(SelectedItemPosition) : null;
		public Java.Lang.Object GetItemAtPosition(int position) { return RawAdapter == null || position < 0 ? null : RawAdapter.GetItem(position); }
		public long GetItemIdAtPosition(int position) { return RawAdapter == null || position < 0 ? -1 : RawAdapter.GetItemId(position); }
		public View EmptyView { get; set; }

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
		public override void RequestLayout()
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
			int count = RawAdapter?.Count ?? 0;
			var old = Rows.ToList();
			Rows.Clear();
			for (int i = 0; i < count; i++)
			{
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

		public bool PerformItemClick(View view, int position, long id)
		{
			if (ItemClick == null)
				return false;
			ItemClick(this, new ItemClickEventArgs(this, view, position, id));
			return true;
		}

		internal bool PerformItemLongClick(View view, int position)
		{
			if (ItemLongClick == null)
				return false;
			var e = new ItemLongClickEventArgs(true, this, view, position, GetItemIdAtPosition(position));
			ItemLongClick(this, e);
			return e.Handled;
		}

		internal void FireSelected(int position)
		{
			if (position < 0)
				NothingSelected?.Invoke(this, new NothingSelectedEventArgs(this));
			else
				ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, SelectedView, position, GetItemIdAtPosition(position)));
		}

		internal virtual View SelectedView => null;

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; private set; }
			public View View { get; private set; }
			public int Position { get; private set; }
			public long Id { get; private set; }
		}

		public class ItemLongClickEventArgs : EventArgs
		{
			public ItemLongClickEventArgs(bool handled, AdapterView parent, View view, int position, long id) { Handled = handled; Parent = parent; View = view; Position = position; Id = id; }
			public bool Handled { get; set; }
			public AdapterView Parent { get; private set; }
			public View View { get; private set; }
			public int Position { get; private set; }
			public long Id { get; private set; }
		}

		public class ItemSelectedEventArgs : EventArgs
		{
			public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; private set; }
			public View View { get; private set; }
			public int Position { get; private set; }
			public long Id { get; private set; }
		}

		public class NothingSelectedEventArgs : EventArgs
		{
			public NothingSelectedEventArgs(AdapterView parent) { Parent = parent; }
			public AdapterView Parent { get; private set; }
		}
	}

	public abstract class AbsListView : AdapterView
	{
		protected AbsListView(Context context) : base(context) {}
	}

	public class ListView : AbsListView
	{
		public ListView(Context context) : base(context) {}

		public IListAdapter Adapter
		{
			get { return (IListAdapter)RawAdapter; }
			set { SetRawAdapter(value); }
		}

		public void SetSelection(int position) {}
		public void SmoothScrollToPosition(int position) {}
	}

	public class GridView : AbsListView
	{
		public GridView(Context context) : base(context) {}

		public IListAdapter Adapter
		{
			get { return (IListAdapter)RawAdapter; }
			set { SetRawAdapter(value); }
		}

		public int NumColumns { get; set; }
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

		public override int SelectedItemPosition { get { return selected; } protected set { selected = value; } }
		internal override View SelectedView => selectedView;

		internal override void AdapterChanged()
		{
			selected = RawAdapter != null && RawAdapter.Count > 0 ? 0 : -1;
			reported = -1;
			selectedView = null;
		}

		public void SetSelection(int position)
		{
			selected = position;
			RequestLayout();
		}

		public void SetSelection(int position, bool animate) { SetSelection(position); }

		internal override void Layout()
		{
			int count = RawAdapter?.Count ?? 0;
			if (selected >= count)
				selected = count - 1;
			if (selected < 0 && count > 0)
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
			for (int i = 0; i < (RawAdapter?.Count ?? 0); i++)
				choices.Add(Render.FirstText(((ISpinnerAdapter)RawAdapter).GetDropDownView(i, null, this)));
			return choices;
		}
	}

	// ---- filter ----

	public abstract class Filter : Java.Lang.Object
	{
		protected Filter() {}

		protected abstract FilterResults PerformFiltering(Java.Lang.ICharSequence constraint);
		protected abstract void PublishResults(Java.Lang.ICharSequence constraint, FilterResults results);

		public void InvokeFilter(string constraint) { InvokeFilter(constraint == null ? null : new Java.Lang.CharSequence(constraint)); }

		// filtering runs on a worker thread, the results are published on the UI thread
		public void InvokeFilter(Java.Lang.ICharSequence constraint)
		{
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

		public Toast(Context context) {}

		public static Toast MakeText(Context context, string text, ToastLength duration) { return new Toast(context) { text = text, Duration = duration }; }
		public static Toast MakeText(Context context, int resId, ToastLength duration) { return MakeText(context, context.Resources.GetString(resId), duration); }
		public static Toast MakeText(Context context, Java.Lang.ICharSequence text, ToastLength duration) { return MakeText(context, text?.ToString(), duration); }

		public ToastLength Duration { get; set; }
		public void SetText(string s) { text = s; }
		public void SetGravity(GravityFlags gravity, int xOffset, int yOffset) {}
		public void Show() { Device.Current.ShowToast(text); }
		public void Cancel() {}
	}
}

namespace Android.Util
{
	public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2 }
}
